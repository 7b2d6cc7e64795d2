/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage8 : ContentPage
    {
        public StudyPage8()
        {
            InitializeComponent();
        }
    }
}
