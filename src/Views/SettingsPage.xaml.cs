/*
 * Code-behind for the settings page, which only loads its XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views
{
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();
        }
    }
}
