// Stand-in for Telerik UI for WinForms: element model (properties with local values), themes and shared enums.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum ValueResetFlags { Local }

    public enum GradientStyles { Linear, Solid }

    /// <summary>Identifies a settable element property.</summary>
    public sealed class RadProperty
    {
        public RadProperty(string name, object defaultValue) { Name = name; DefaultValue = defaultValue; }
        public string Name { get; }
        public object DefaultValue { get; }
        public override string ToString() => Name;
    }

    /// <summary>
    /// A visual element: each property value comes from a local value (SetValue/setters), else an
    /// inherited value the owning control supplies, else the property's default.
    /// </summary>
    public class RadElement
    {
        public static readonly RadProperty VisibilityProperty = new RadProperty("Visibility", ElementVisibility.Visible);

        private readonly Dictionary<RadProperty, object> local = new Dictionary<RadProperty, object>();
        internal readonly Dictionary<RadProperty, object> Inherited = new Dictionary<RadProperty, object>();

        public ElementVisibility Visibility { get => (ElementVisibility)GetValue(VisibilityProperty); set => SetValue(VisibilityProperty, value); }

        public object GetValue(RadProperty property)
        {
            if (local.TryGetValue(property, out var value) || Inherited.TryGetValue(property, out value))
                return value;
            return property.DefaultValue;
        }

        public void SetValue(RadProperty property, object value)
        {
            local[property] = value;
            OnPropertyChanged(property);
        }

        public void ResetValue(RadProperty property, ValueResetFlags flags)
        {
            if (local.Remove(property))
                OnPropertyChanged(property);
        }

        internal bool HasLocalValue(RadProperty property) => local.ContainsKey(property);

        protected virtual void OnPropertyChanged(RadProperty property) { }
    }

    public class VisualElement : RadElement
    {
        public static readonly RadProperty BackColorProperty = new RadProperty("BackColor", Color.Empty);
        public static readonly RadProperty ForeColorProperty = new RadProperty("ForeColor", Color.Empty);
        public static readonly RadProperty FontProperty = new RadProperty("Font", null);

        public Color BackColor { get => (Color)GetValue(BackColorProperty); set => SetValue(BackColorProperty, value); }
        public Color ForeColor { get => (Color)GetValue(ForeColorProperty); set => SetValue(ForeColorProperty, value); }
        public Font Font { get => (Font)GetValue(FontProperty); set => SetValue(FontProperty, value); }
    }

    /// <summary>Root element of a control; answers hit tests through its element tree.</summary>
    public class RootRadElement : RadElement
    {
        internal RootRadElement(Func<Point, RadElement> hitTest = null) { ElementTree = new ComponentThemableElementTree(hitTest); }
        public bool ApplyShapeToControl { get; set; }
        public Size MinSize { get; set; }
        public ComponentThemableElementTree ElementTree { get; }
    }

    public class ComponentThemableElementTree
    {
        private readonly Func<Point, RadElement> hitTest;
        internal ComponentThemableElementTree(Func<Point, RadElement> hitTest) { this.hitTest = hitTest; }
        /// <summary>The element under a point in control coordinates, or null.</summary>
        public RadElement GetElementAtPoint(Point point) => hitTest?.Invoke(point);
    }
}

namespace Telerik.WinControls.Primitives
{
    public class BorderPrimitive : RadElement
    {
        internal Action Changed;
        protected override void OnPropertyChanged(RadProperty property) => Changed?.Invoke();
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>An element that can fill its background and show an image and text.</summary>
    public class LightVisualElement : VisualElement
    {
        public static readonly RadProperty ImageProperty = new RadProperty("Image", null);
        public static readonly RadProperty DrawFillProperty = new RadProperty("DrawFill", false);
        public static readonly RadProperty GradientStyleProperty = new RadProperty("GradientStyle", GradientStyles.Linear);
        public static readonly RadProperty TextAlignmentProperty = new RadProperty("TextAlignment", ContentAlignment.MiddleLeft);
        public static readonly RadProperty TextProperty = new RadProperty("Text", "");

        public Image Image { get => (Image)GetValue(ImageProperty); set => SetValue(ImageProperty, value); }
        public bool DrawFill { get => (bool)GetValue(DrawFillProperty); set => SetValue(DrawFillProperty, value); }
        public GradientStyles GradientStyle { get => (GradientStyles)GetValue(GradientStyleProperty); set => SetValue(GradientStyleProperty, value); }
        public ContentAlignment TextAlignment { get => (ContentAlignment)GetValue(TextAlignmentProperty); set => SetValue(TextAlignmentProperty, value); }
        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    }
}

namespace Telerik.WinControls.Themes
{
    /// <summary>Theme component: exists so designers can create it; has no effect.</summary>
    public class TelerikMetroTheme : Component { }

    /// <summary>Theme component: exists so designers can create it; has no effect.</summary>
    public class TelerikMetroBlueTheme : Component { }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

// Namespaces that src imports without using a type from them.
namespace Telerik.WinControls.UI.Docking { internal static class NamespaceAnchor { } }
namespace Telerik.WinControls.Layouts { internal static class NamespaceAnchor { } }
namespace Telerik.WinControls.GridView { internal static class NamespaceAnchor { } }
