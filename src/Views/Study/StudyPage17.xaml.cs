/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage17 : ContentPage
    {
        public StudyPage17()
        {
            InitializeComponent();
        }
    }
}
