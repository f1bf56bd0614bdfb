// Stand-in for Telerik's RadForm: a Windows Forms Form with the title bar element the program sets.
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;

namespace Telerik.WinControls
{
    /// <summary>A visual element of a Telerik control.</summary>
    public class RadElement
    {
        public bool StretchHorizontally { get; set; }
    }

    /// <summary>The element at the root of a control's element tree.</summary>
    public class RootRadElement : RadElement { }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>The element that draws a text, such as a form's title.</summary>
    public class TextPrimitive : RadElement
    {
        public ContentAlignment TextAlignment { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form
    {
        private readonly RadFormElement formElement = new RadFormElement();

        public RadFormElement FormElement
        {
            get { return formElement; }
        }
    }

    public class RadFormElement : RadElement
    {
        private readonly RadFormTitleBarElement titleBar = new RadFormTitleBarElement();

        public RadFormTitleBarElement TitleBar
        {
            get { return titleBar; }
        }
    }

    public class RadFormTitleBarElement : RadElement
    {
        private readonly TextPrimitive titlePrimitive = new TextPrimitive();

        public TextPrimitive TitlePrimitive
        {
            get { return titlePrimitive; }
        }
    }
}
