// Stand-in of the WPF types the palette touches (WPF does not exist under Mono): an element with a
// data context, a user control, and the WinForms control that hosts one. Nothing is drawn.
namespace System.Windows
{
    public class UIElement
    {
    }

    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
    }
}

namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
        public UIElement Child { get; set; }
    }
}
