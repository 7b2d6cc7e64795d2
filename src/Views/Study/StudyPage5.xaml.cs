/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage5 : ContentPage
    {
        public StudyPage5()
        {
            InitializeComponent();
        }
    }
}
