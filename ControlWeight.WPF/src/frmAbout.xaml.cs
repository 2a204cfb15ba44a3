/*
 * WPF window code-behind: the constructor loads the XAML layout, and the click handler closes the
 * window.
 */
using System.Windows;

namespace ControlWeight.WPF
{
    /// <summary>
    /// Logique d'interaction pour frmAbout.xaml
    /// </summary>
    public partial class frmAbout : Window
    {
        public frmAbout()
        {
            InitializeComponent();
        }
        private void btSortir_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog, which then returns
            // true; after Show it throws.
            DialogResult = true;
        }

     
        
    }
}
