// Stand-in for Behavior Designer (Opsive): the base of every task, with the run cycle the tree drives.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Task
    {
        protected GameObject gameObject;
        protected Transform transform;

        /// <summary>The behavior (tree component) this task runs in.</summary>
        public Behavior Owner { get; set; }

        /// <summary>The status of the last finished run; Running while it runs.</summary>
        public TaskStatus Status { get; private set; }

        private bool _running;

        public virtual void OnAwake() { }

        public virtual void OnStart() { }

        public virtual TaskStatus OnUpdate()
        {
            return TaskStatus.Success;
        }

        public virtual void OnEnd() { }

        public virtual void OnReset() { }

        public virtual void OnBehaviorComplete() { }

        protected GameObject GetDefaultGameObject(GameObject go)
        {
            if (go == null) {
                return gameObject;
            }
            return go;
        }

        /// <summary>One tick: OnStart when a run begins, then the run's update, OnEnd when it ends.</summary>
        internal TaskStatus Tick()
        {
            if (!_running) {
                _running = true;
                Status = TaskStatus.Running;
                BeginRun();
                Log("OnStart");
                OnStart();
            }
            var status = Execute();
            if (status != TaskStatus.Running) {
                _running = false;
                Status = status;
                Log("OnEnd " + status);
                OnEnd();
            }
            return status;
        }

        /// <summary>Ends a running task early: its running children first, then its own OnEnd.</summary>
        internal void Abort()
        {
            if (!_running) {
                return;
            }
            AbortChildren();
            _running = false;
            Status = TaskStatus.Inactive;
            Log("OnEnd (abort)");
            OnEnd();
        }

        internal virtual void BeginRun() { }

        internal virtual TaskStatus Execute()
        {
            return OnUpdate();
        }

        internal virtual void AbortChildren() { }

        internal virtual void Collect(List<Task> tasks)
        {
            tasks.Add(this);
        }

        /// <summary>
        /// Joins the task to its behavior as loading a tree asset would: the owner, the object, and
        /// every public shared field, created when left empty and bound by name to the tree's variable.
        /// </summary>
        internal void Bind(Behavior owner)
        {
            Owner = owner;
            gameObject = owner.gameObject;
            transform = owner.transform;
            foreach (var field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
                if (typeof(SharedVariable).IsAssignableFrom(field.FieldType)) {
                    field.SetValue(this, BindVariable(owner, field.FieldType, (SharedVariable)field.GetValue(this)));
                } else if (field.FieldType.IsArray && typeof(SharedVariable).IsAssignableFrom(field.FieldType.GetElementType())) {
                    var array = (Array)field.GetValue(this);
                    for (int i = 0; array != null && i < array.Length; ++i) {
                        array.SetValue(BindVariable(owner, field.FieldType.GetElementType(), (SharedVariable)array.GetValue(i)), i);
                    }
                }
            }
        }

        private static SharedVariable BindVariable(Behavior owner, Type type, SharedVariable variable)
        {
            if (variable == null) {
                return type.IsAbstract ? null : (SharedVariable)Activator.CreateInstance(type);
            }
            if (string.IsNullOrEmpty(variable.Name)) {
                return variable;
            }
            var treeVariable = owner.GetVariable(variable.Name);
            if (treeVariable == null) {
                owner.SetVariable(variable.Name, variable);
                return variable;
            }
            return type.IsInstanceOfType(treeVariable) ? treeVariable : variable;
        }

        private void Log(string change)
        {
            if (Owner != null && Owner.LogTaskChanges) {
                Debug.Log(Owner.name + ": " + GetType().Name + " " + change);
            }
        }
    }

    public abstract class Action : Task
    {
    }

    public abstract class Conditional : Task
    {
    }
}
