/*
 * Carousel page code-behind; its constructor only builds its layout from XAML.
 */
using Xamarin.Forms;

namespace OnlyOneName.Views.Study
{
    public partial class StudyPage : CarouselPage
    {
        public StudyPage()
        {
            InitializeComponent();
        }
    }
}
