/*
 * One study content page; its constructor only builds the XAML layout.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage19 : ContentPage
    {
        public StudyPage19()
        {
            InitializeComponent();
        }
    }
}
