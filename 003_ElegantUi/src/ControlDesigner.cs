/*
 * Designer base for controls implementing IControlInternal. It tracks the control's current and
 * previous parent, and when properties are filtered it may force AutoSize and expose a visible
 * AutoSize descriptor, as directed by an AutoSizeDesignerContextAttribute on the control's type.
 * Initialize must run first: it records the starting parent and subscribes to ParentChanged, and
 * Dispose unsubscribes. The service properties fetch host services on first use and cache them.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Elegant.Ui
{
    public class ControlDesigner : System.Windows.Forms.Design.ControlDesigner
    {
        private System.Windows.Forms.Control _previousParent;
        private System.Windows.Forms.Control _currentParent;
        private IDesignerHost _designerHost;
        private IComponentChangeService _componentChangeService;
        private ISelectionService _selectionService;
        private IUIService _uiService;
        private bool _newlyCreated;

        public override void Initialize(IComponent component)
        {
            // The check runs before base.Initialize, so an unsupported component is rejected
            // before the designer attaches to it.
            if (!(component is IControlInternal))
            {
                throw new System.InvalidOperationException("Target object is not supported by the designer");
            }
            base.Initialize(component);

            _previousParent = null;
            // Only the starting parent is known here; _previousParent stays null until the control
            // moves to another parent.
            _currentParent = Control.Parent;
            Control.ParentChanged += Control_ParentChanged;
        }

        private void Control_ParentChanged(object sender, System.EventArgs e)
        {
            // A null parent (the control was removed) is ignored, so the history holds only real
            // parents: starting in A, then removed, then added to B gives previous A and current
            // B.
            if (Control.Parent != null)
            {
                _previousParent = _currentParent;
                _currentParent = Control.Parent;
            }
        }

        public IDesignerHost DesignerHost
        {
            get
            {
                // A null result leaves the field null, so the lookup is repeated on the next
                // access; the same holds for the other service properties.
                if (_designerHost == null)
                {
                    _designerHost = (IDesignerHost)GetService(typeof(IDesignerHost));
                }
                return _designerHost;
            }
        }

        public IComponentChangeService ComponentChangeService
        {
            get
            {
                if (_componentChangeService == null)
                {
                    _componentChangeService = (IComponentChangeService)GetService(typeof(IComponentChangeService));
                }
                return _componentChangeService;
            }
        }

        public ISelectionService SelectionService
        {
            get
            {
                if (_selectionService == null)
                {
                    _selectionService = (ISelectionService)GetService(typeof(ISelectionService));
                }
                return _selectionService;
            }
        }

        public IUIService UiService
        {
            get
            {
                if (_uiService == null)
                {
                    _uiService = (IUIService)GetService(typeof(IUIService));
                }
                return _uiService;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Without this, the control's ParentChanged event would still call into this
                // disposed designer.
                Control.ParentChanged -= Control_ParentChanged;
            }
            base.Dispose(disposing);
        }

        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            // Marks the control as created in the designer, so ProcessAutoSizeProperty applies the
            // attribute's AutoSize value even if the control never changed parent.
            _newlyCreated = true;
            base.InitializeNewComponent(defaultValues);
        }

        protected override void PreFilterProperties(System.Collections.IDictionary properties)
        {
            base.PreFilterProperties(properties);
            ProcessAutoSizeProperty(properties);
        }

        private void ProcessAutoSizeProperty(IDictionary properties)
        {
            // Attributes are matched against the parent's type, so a control without a parent
            // keeps the base property set.
            if (Control == null || Control.Parent == null)
            {
                return;
            }

            AttributeCollection attributes = TypeDescriptor.GetAttributes(Control.GetType());
            // Only the first attribute whose ContainingParentType exactly equals the parent's
            // runtime type is applied; a subclass of that type does not match.
            for (int i = 0; i < attributes.Count; i++)
            {
                AutoSizeDesignerContextAttribute autoSizeDesignerContextAttribute = attributes[i] as AutoSizeDesignerContextAttribute;
                if (autoSizeDesignerContextAttribute == null)
                {
                    continue;
                }

                var containingParentType = autoSizeDesignerContextAttribute.ContainingParentType;
                if (containingParentType == null)
                {
                    continue;
                }

                if (Control.Parent.GetType() != containingParentType)
                {
                    continue;
                }

                // AutoSize is forced to ContextValue only after a reparent or for a new control. A
                // control still in its first parent and not created through InitializeNewComponent
                // keeps its current value.
                if ((_previousParent != null) || _newlyCreated)
                {
                    Control.AutoSize = autoSizeDesignerContextAttribute.ContextValue;
                }

                // If the existing AutoSize descriptor is already serialized as Visible and is
                // browsable, it is kept and the loop ends.
                PropertyDescriptor autoSizeProperty = (PropertyDescriptor)properties["AutoSize"];
                if (autoSizeProperty != null)
                {
                    var attr1 = (DesignerSerializationVisibilityAttribute)autoSizeProperty.Attributes[typeof(DesignerSerializationVisibilityAttribute)];
                    if (attr1 != null && attr1.Visibility == DesignerSerializationVisibility.Visible)
                    {
                        var attr2 = (BrowsableAttribute)autoSizeProperty.Attributes[typeof(BrowsableAttribute)];
                        if (attr2 != null && attr2.Browsable)
                        {
                            break;
                        }
                    }
                }

                // Otherwise it is replaced by a browsable, serialized bool AutoSize whose default
                // comes from the attribute, wrapped together with that attribute.
                properties["AutoSize"] = new AutoSizeVirtualPropertyDescriptor(TypeDescriptor.CreateProperty(
                    Component.GetType(),
                    "AutoSize",
                    typeof(bool),
                                        new System.ComponentModel.BrowsableAttribute(true),
                                        new System.ComponentModel.DefaultValueAttribute(autoSizeDesignerContextAttribute.DefaultValue),
                                        new System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)
                                    ),
                                    autoSizeDesignerContextAttribute);

                break;
            }

        }

    }

}
