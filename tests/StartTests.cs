/*
 * Opens the screen and checks its starting state. The form is visible with its title, the tree
 * view panel shows, and the first tab control on the main panel carries Detail, List, Segments and
 * Extract Rules in that order.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ControlIDExtract.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTreeAndTheFourTabs()
        {
            using (var s = new Screen())
            {
                Screen.Run(() =>
                {
                    Assert.True(s.Form.Visible);
                    Assert.Equal("Control ID Extract Entry", s.Form.Text);
                    Assert.True(Screen.Get<Control>(s.Form, "epiTreeViewPanel1").Visible);
                    var tabs = Screen.All(s.Main).OfType<TabControl>().First();
                    Assert.Equal(new[] { "Detail", "List", "Segments", "Extract Rules" },
                        tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                });
            }
        }
    }
}
