// Stand-in for Behavior Designer (Opsive): the component that owns a tree, its variables and events,
// and runs the tree on the player loop.
using System;
using System.Collections.Generic;
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    /// <summary>
    /// Enabling runs the tree: every task's OnAwake once, then each Update ticks the root (OnStart,
    /// OnUpdate while Running, OnEnd). When the root ends, or the behavior is disabled (running tasks
    /// get OnEnd), every task gets OnBehaviorComplete.
    /// </summary>
    public abstract class Behavior : MonoBehaviour
    {
        private readonly Dictionary<string, SharedVariable> _variables = new Dictionary<string, SharedVariable>();
        private readonly Dictionary<string, List<Delegate>> _events = new Dictionary<string, List<Delegate>>();
        private ExternalBehavior _externalBehavior;
        private bool _awoken;
        private bool _running;
        private bool _started;
        private bool _paused;

        public bool StartWhenEnabled { get; set; } = true;

        /// <summary>
        /// In this stub nothing reads this value, so it logs nothing. Behavior Designer, by
        /// contrast, logs task status changes when it is on.
        /// </summary>
        public bool LogTaskChanges { get; set; }

        /// <summary>The tree, built in code as the editor would have built it.</summary>
        public Task RootTask { get; set; }

        public TaskStatus ExecutionStatus { get; private set; }

        public ExternalBehavior ExternalBehavior
        {
            get { return _externalBehavior; }
            set
            {
                DisableBehavior();
                _externalBehavior = value;
                _awoken = false;
                RootTask = value != null && value.BuildTree != null ? value.BuildTree() : null;
                CopyVariables(value);
            }
        }

        public SharedVariable GetVariable(string name)
        {
            SharedVariable variable;
            return name != null && _variables.TryGetValue(name, out variable) ? variable : null;
        }

        public void SetVariable(string name, SharedVariable item)
        {
            item.Name = name;
            item.IsShared = true;
            _variables[name] = item;
        }

        public void SetVariableValue(string name, object value)
        {
            var variable = GetVariable(name);
            if (variable != null) {
                variable.SetValue(value is SharedVariable ? ((SharedVariable)value).GetValue() : value);
            } else if (value is SharedVariable) {
                SetVariable(name, ((SharedVariable)value).Copy());
            } else {
                Debug.LogError("Error: No variable exists with name " + name);
            }
        }

        public void EnableBehavior()
        {
            if (_paused) {
                _paused = false;
                _running = true;
                return;
            }
            if (_running || RootTask == null) {
                return;
            }
            if (!_awoken) {
                _awoken = true;
                var tasks = AllTasks();
                for (int i = 0; i < tasks.Count; ++i) {
                    tasks[i].Bind(this);
                }
                for (int i = 0; i < tasks.Count; ++i) {
                    tasks[i].OnAwake();
                }
            }
            _running = true;
            ExecutionStatus = TaskStatus.Running;
        }

        public void DisableBehavior()
        {
            DisableBehavior(false);
        }

        /// <summary>With pause, the tree stops where it is and EnableBehavior goes on from there.</summary>
        public void DisableBehavior(bool pause)
        {
            if (pause) {
                _paused = _paused || _running;
                _running = false;
                return;
            }
            if (!_running && !_paused) {
                return;
            }
            _paused = false;
            RootTask.Abort();
            ExecutionStatus = TaskStatus.Inactive;
            Complete();
        }

        public void RegisterEvent(string name, System.Action handler)
        {
            AddEvent(name, handler);
        }

        public void RegisterEvent<T>(string name, Action<T> handler)
        {
            AddEvent(name, handler);
        }

        public void UnregisterEvent(string name, System.Action handler)
        {
            RemoveEvent(name, handler);
        }

        public void UnregisterEvent<T>(string name, Action<T> handler)
        {
            RemoveEvent(name, handler);
        }

        public void SendEvent(string name)
        {
            foreach (var handler in Listeners(name)) {
                var action = handler as System.Action;
                if (action != null) {
                    action();
                }
            }
        }

        public void SendEvent<T>(string name, T arg1)
        {
            foreach (var handler in Listeners(name)) {
                var action = handler as Action<T>;
                if (action != null) {
                    action(arg1);
                }
            }
        }

        /// <summary>Builds and joins an external tree to this behavior (DynamicBehaviorReference).</summary>
        internal Task LoadExternalBehavior(ExternalBehavior external)
        {
            var root = external.BuildTree != null ? external.BuildTree() : null;
            if (root == null) {
                return null;
            }
            CopyVariables(external);
            var tasks = new List<Task>();
            root.Collect(tasks);
            for (int i = 0; i < tasks.Count; ++i) {
                tasks[i].Bind(this);
            }
            for (int i = 0; i < tasks.Count; ++i) {
                tasks[i].OnAwake();
            }
            return root;
        }

        private void Start()
        {
            _started = true;
            if (StartWhenEnabled) {
                EnableBehavior();
            }
        }

        private void OnEnable()
        {
            if (_started && StartWhenEnabled) {
                EnableBehavior();
            }
        }

        private void OnDisable()
        {
            DisableBehavior();
        }

        private void OnDestroy()
        {
            DisableBehavior();
        }

        private void Update()
        {
            if (!_running) {
                return;
            }
            var status = RootTask.Tick();
            if (status != TaskStatus.Running && _running) {
                ExecutionStatus = status;
                Complete();
            }
        }

        private void Complete()
        {
            _running = false;
            var tasks = AllTasks();
            for (int i = 0; i < tasks.Count; ++i) {
                tasks[i].OnBehaviorComplete();
            }
        }

        private List<Task> AllTasks()
        {
            var tasks = new List<Task>();
            if (RootTask != null) {
                RootTask.Collect(tasks);
            }
            return tasks;
        }

        private void CopyVariables(ExternalBehavior external)
        {
            if (external == null) {
                return;
            }
            foreach (var variable in external.Variables) {
                if (GetVariable(variable.Name) == null) {
                    SetVariable(variable.Name, variable.Copy());
                }
            }
        }

        private void AddEvent(string name, Delegate handler)
        {
            List<Delegate> list;
            if (!_events.TryGetValue(name, out list)) {
                _events[name] = list = new List<Delegate>();
            }
            list.Add(handler);
        }

        private void RemoveEvent(string name, Delegate handler)
        {
            List<Delegate> list;
            if (_events.TryGetValue(name, out list)) {
                list.Remove(handler);
            }
        }

        private List<Delegate> Listeners(string name)
        {
            List<Delegate> list;
            return _events.TryGetValue(name, out list) ? new List<Delegate>(list) : new List<Delegate>();
        }
    }
}
