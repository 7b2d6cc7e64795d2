/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage12 : ContentPage
    {
        public StudyPage12()
        {
            InitializeComponent();
        }
    }
}
