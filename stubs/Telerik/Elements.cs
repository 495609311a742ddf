// Stand-in for Telerik UI for WinForms (see Controls.cs): the element tree that the designer code
// reaches through GetChildAt and casts, and the designer's components. The settings are kept and
// have no effect on drawing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum GradientStyles { Solid }
    public enum ElementVisibility { Visible, Collapsed }
    public enum BoundsMode { TakeParentBounds }

    public class RadElement
    {
        readonly List<RadElement> children;

        public RadElement(params RadElement[] children)
        {
            this.children = new List<RadElement>(children);
        }

        public Padding Margin { get; set; }
        public Size MinSize { get; set; }

        public RadElement GetChildAt(int index)
        {
            return children[index];
        }
    }

    public class RootRadElement : RadElement
    {
        public RootRadElement(params RadElement[] children) : base(children) { }

        public bool StretchVertically { get; set; }
        public BoundsMode BoundsMode { get; set; }
    }

    public class RadThemeManager : Component { }

    public class RoundRectShape : Component
    {
        public RoundRectShape(IContainer container)
        {
            container.Add(this);
        }
    }
}

namespace Telerik.WinControls.Tests
{
    public class QAShape { }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : RadElement
    {
        public GradientStyles GradientStyle { get; set; }
        public Color BackColor { get; set; }
    }

    public class BorderPrimitive : RadElement
    {
        public ElementVisibility Visibility { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public enum ArrowImageLocation { Middle }

    public class RadDropDownListElement : RadElement
    {
        public RadDropDownListElement(params RadElement[] children) : base(children) { }

        public ArrowImageLocation ArrowImageLocation { get; set; }
        public RadElement ArrowButton { get; } = new RadElement();
    }

    public class TableViewDefinition { }
}
