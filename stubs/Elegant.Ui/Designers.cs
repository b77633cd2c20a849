// Stands in for the design-time helpers of the Elegant.Ui control library that its designers (003) use:
// the AutoSize-by-parent rule and the reordering of popup items by dragging.
using System;
using System.ComponentModel;
using System.Drawing;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    /// <summary>Inside a parent of exactly ContainingParentType the control's AutoSize is ContextValue,
    /// and AutoSize is serialized whenever it differs from DefaultValue.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutoSizeDesignerContextAttribute : Attribute
    {
        public AutoSizeDesignerContextAttribute(Type containingParentType, bool contextValue, bool defaultValue)
        {
            ContainingParentType = containingParentType;
            ContextValue = contextValue;
            DefaultValue = defaultValue;
        }

        public Type ContainingParentType { get; private set; }
        public bool ContextValue { get; private set; }
        public bool DefaultValue { get; private set; }
    }

    /// <summary>The AutoSize property as the designer shows it in a context: its default is the context's.</summary>
    public class AutoSizeVirtualPropertyDescriptor : PropertyDescriptor
    {
        readonly PropertyDescriptor _property;
        readonly AutoSizeDesignerContextAttribute _context;

        public AutoSizeVirtualPropertyDescriptor(PropertyDescriptor property, AutoSizeDesignerContextAttribute context) : base(property)
        {
            _property = property;
            _context = context;
        }

        public override Type ComponentType { get { return _property.ComponentType; } }
        public override bool IsReadOnly { get { return _property.IsReadOnly; } }
        public override Type PropertyType { get { return _property.PropertyType; } }
        public override bool CanResetValue(object component) { return true; }
        public override object GetValue(object component) { return _property.GetValue(component); }
        public override void SetValue(object component, object value) { _property.SetValue(component, value); }
        public override void ResetValue(object component) { SetValue(component, _context.DefaultValue); }
        public override bool ShouldSerializeValue(object component) { return !Equals(GetValue(component), _context.DefaultValue); }
    }

    /// <summary>Moves an item of a popup to where it is dragged at design time; a cancelled drag puts it back.</summary>
    public class ControlWithPopupDesignerHelper
    {
        readonly Popup _popup;
        WinControl _dragged;
        int _startIndex;

        internal ControlWithPopupDesignerHelper(Popup popup)
        {
            _popup = popup;
        }

        public static ControlWithPopupDesignerHelper GetParentControlWithPopupDesignerHelper(WinControl control)
        {
            for (WinControl c = control.Parent; c != null; c = c.Parent)
            {
                Popup popup = c as Popup;
                if (popup != null)
                    return popup.DesignerHelper;
            }
            return null;
        }

        public void OnChildControlMouseDragBegin(WinControl control, Point screenLocation)
        {
            _dragged = control;
            _startIndex = _popup.Items.IndexOf(control);
        }

        public void OnChildControlMouseDragMove(WinControl control, Point screenLocation)
        {
            if (_dragged == null)
                return;
            WinControl itemsOwner = _popup.Items.Owner;
            WinControl target = itemsOwner.GetChildAtPoint(itemsOwner.PointToClient(screenLocation));
            if (target != null && target != _dragged)
            {
                _popup.Items.SetChildIndex(_dragged, _popup.Items.IndexOf(target));
                itemsOwner.PerformLayout();
            }
        }

        public void OnChildControlMouseDragEnd(WinControl control, bool cancel)
        {
            if (cancel && _dragged != null)
            {
                _popup.Items.SetChildIndex(_dragged, _startIndex);
                _popup.Items.Owner.PerformLayout();
            }
            _dragged = null;
        }
    }
}
