// Stand-in for Behavior Designer (Opsive): a task field that may be bound by name to a tree variable.
namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable
    {
        /// <summary>Set when the field is meant to reference a tree variable.</summary>
        public bool IsShared { get; set; }

        /// <summary>The tree variable this one is bound to; empty for a local value.</summary>
        public string Name { get; set; }

        /// <summary>True when the field is shared but names no variable (set to None in the editor).</summary>
        public bool IsNone
        {
            get { return IsShared && string.IsNullOrEmpty(Name); }
        }

        public abstract object GetValue();

        public abstract void SetValue(object value);

        internal SharedVariable Copy()
        {
            return (SharedVariable)MemberwiseClone();
        }
    }

    public abstract class SharedVariable<T> : SharedVariable
    {
        protected T mValue;

        public T Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

        public override object GetValue()
        {
            return Value;
        }

        public override void SetValue(object value)
        {
            mValue = value == null ? default(T) : (T)value;
        }

        public override string ToString()
        {
            return mValue == null ? "(null)" : mValue.ToString();
        }
    }
}
