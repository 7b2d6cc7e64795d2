/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage11 : ContentPage
    {
        public StudyPage11()
        {
            InitializeComponent();
        }
    }
}
