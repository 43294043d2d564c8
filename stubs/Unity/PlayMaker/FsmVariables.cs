// Stand-in for PlayMaker (HutongGames.PlayMaker.FsmVariables): named variables, made on first use.
using System.Collections.Generic;

namespace HutongGames.PlayMaker
{
    public class FsmVariables
    {
        private readonly Dictionary<string, NamedVariable> vars = new Dictionary<string, NamedVariable>();

        public FsmInt GetFsmInt(string name) { return get<FsmInt>(name); }

        public FsmBool GetFsmBool(string name) { return get<FsmBool>(name); }

        public FsmObject GetFsmObject(string name) { return get<FsmObject>(name); }

        private T get<T>(string name) where T : NamedVariable, new()
        {
            NamedVariable v;
            if (!vars.TryGetValue(name, out v) || !(v is T))
            {
                v = new T { Name = name };
                vars[name] = v;
            }
            return (T)v;
        }
    }
}
