/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage13 : ContentPage
    {
        public StudyPage13()
        {
            InitializeComponent();
        }
    }
}
