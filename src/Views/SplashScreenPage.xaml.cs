/*
 * Code-behind for the splash page; building its XAML layout is all it does.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views
{
    public partial class SplashScreenPage : ContentPage
    {
        public SplashScreenPage()
        {
            InitializeComponent();
        }
    }
}
