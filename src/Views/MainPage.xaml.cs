/*
 * Code-behind for the main page; its constructor only builds the layout from XAML.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
