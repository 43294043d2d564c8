// Stand-in for Behavior Designer (Opsive): the editor attributes of tasks and their fields.
using System;

namespace BehaviorDesigner.Runtime.Tasks
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TaskCategoryAttribute : Attribute
    {
        public TaskCategoryAttribute(string category) { Category = category; }
        public string Category { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TaskDescriptionAttribute : Attribute
    {
        public TaskDescriptionAttribute(string description) { Description = description; }
        public string Description { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TaskIconAttribute : Attribute
    {
        public TaskIconAttribute(string iconPath) { IconPath = iconPath; }
        public string IconPath { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class HelpURLAttribute : Attribute
    {
        public HelpURLAttribute(string url) { URL = url; }
        public string URL { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { Tooltip = tooltip; }
        public string Tooltip { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class RequiredFieldAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class SharedRequiredAttribute : Attribute
    {
    }
}
