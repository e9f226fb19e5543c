// Plain stand-in for DevExpress (DevExpress.Accessibility): accessibility hooks the project overrides; the stand-in never calls them on its own.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Accessibility
{
    public enum ChildType { None, Complex }

    public class ChildrenInfo
    {
        public ChildrenInfo() { }
        public ChildrenInfo(ChildType type, int count) { Type = type; Count = count; }
        public ChildType Type { get; set; }
        public int Count { get; set; }
    }

    public class BaseAccessible
    {
        readonly List<BaseAccessible> _children = new List<BaseAccessible>();
        public BaseAccessible Parent { get; private set; }
        public IList<BaseAccessible> Children { get { return _children; } }
        public void AddChild(BaseAccessible child) { if (child == null) return; child.Parent = this; _children.Add(child); }
        public virtual Rectangle ClientBounds { get { return Rectangle.Empty; } }
        public virtual string Value { get { return null; } }
        protected virtual ChildrenInfo GetChildrenInfo() { return null; }
        protected virtual void OnChildrenCountChanged() { }
        protected virtual AccessibleRole GetRole() { return AccessibleRole.Default; }
        protected virtual string GetName() { return null; }
        protected virtual string GetDefaultAction() { return null; }
        protected virtual AccessibleStates GetState() { return AccessibleStates.Default; }
        protected virtual void DoDefaultAction() { }
        public string Name { get { return GetName(); } }
        public AccessibleRole Role { get { return GetRole(); } }
        public AccessibleStates State { get { return GetState(); } }
        public string DefaultAction { get { return GetDefaultAction(); } }
        public void PerformDefaultAction() { DoDefaultAction(); }
        /// <summary>Rebuilds the children through OnChildrenCountChanged.</summary>
        public void ChildrenChanged() { _children.Clear(); OnChildrenCountChanged(); }
    }

    public class BaseControlAccessible : BaseAccessible
    {
        public BaseControlAccessible(Control control) { Control = control; }
        public Control Control { get; private set; }
        public override Rectangle ClientBounds { get { return Control == null ? Rectangle.Empty : Control.ClientRectangle; } }
    }

    public class ButtonAccessible : BaseAccessible
    {
        protected override AccessibleRole GetRole() { return AccessibleRole.PushButton; }
        protected override string GetDefaultAction() { return "Press"; }
    }
}
