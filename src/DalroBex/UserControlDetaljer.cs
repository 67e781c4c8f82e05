namespace DalroBex
{
    /// <summary>
    /// The ELdetaljer block view: a WPF user control whose DataContext is the view model holding
    /// the blocks loaded into it.
    /// </summary>
    public class UserControlDetaljer : System.Windows.Controls.UserControl
    {
        public UserControlDetaljer()
        {
            DataContext = new ExpanderExample.MainWindowViewModel();
        }
    }
}
