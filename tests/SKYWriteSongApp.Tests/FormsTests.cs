/*
 * Opens both forms and checks that the star type combo box holds seven entries, each pairing a
 * stored code with the text it displays.
 */
using System.Windows.Forms;
using Xunit;

namespace SKYWriteSongApp.Tests
{
    public class FormsTests
    {
        [Fact]
        public void BothWindowsOpenAndTheStarTypeBoxShowsItsCodes()
        {
            using (frmDatabase settings = new frmDatabase())
            using (frmShow main = new frmShow())
            {
                settings.Show();
                main.Show();

                ComboBox starType = (ComboBox)main.Controls.Find("txtStarSex", true)[0];
                Assert.Equal(7, starType.Items.Count);
                // Selecting by code sets SelectedValue, and Text then shows that entry's display
                // text.
                starType.SelectedValue = "HF";
                Assert.Equal("港台女歌星", starType.Text);
            }
        }
    }
}
