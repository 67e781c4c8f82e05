/*
 * Runs the plugin through PluginHost against a fresh data folder and checks three behaviours:
 * sizes added by commands are written to components.xml at QUIT and loaded again at the next
 * start, an unreadable components.xml is replaced by empty lists without printed errors, and C3D
 * builds the four-tab palette set only once. Palette and list access goes through OnUi so controls
 * are touched on their own thread.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Bricscad.Windows;
using iutility;
using Xunit;

namespace caddirektelui.Tests
{
    public class PluginStartTests
    {
        [Fact]
        public void SizesAddedBeforeC3DAreSavedAtQuitAndLoadedAtTheNextStart()
        {
            string folder = PluginHost.NewDataFolder();
            string components = Path.Combine(folder, "components.xml");

            // The sizes are added before C3D opens any palette, and QUIT is the step that writes
            // the file.
            PluginHost.RunProgram(folder, "(addpipeSize \"50:Rör 50\")", "(addLadderSize \"300x60:Center:2D:Kabelstege\")", "QUIT");
            Assert.Contains("<string>50:Rör 50</string>", File.ReadAllText(components));

            // The second run adds nothing: Terminate can only write back what Initialize loaded.
            PluginHost.RunProgram(folder, "QUIT");
            string saved = File.ReadAllText(components);
            Assert.Contains("<string>50:Rör 50</string>", saved);
            Assert.Contains("<string>300x60:Center:2D:Kabelstege</string>", saved);
        }

        [Fact]
        public void BrokenComponentsFileStartsWithEmptyLists()
        {
            string folder = PluginHost.NewDataFolder();
            // Truncated XML, so deserialising this file fails at start.
            File.WriteAllText(Path.Combine(folder, "components.xml"), "<Component3DList><broken");

            string printed = PluginHost.RunProgram(folder, "C3D", "QUIT");

            Assert.DoesNotContain("error", printed);
            Component3DList saved = GblVal.DeserialiseObject<Component3DList>(Path.Combine(folder, "components.xml"));
            // The file written at QUIT holds nine component entries, each with an empty list.
            Assert.Equal(9, saved.Components.Count);
            Assert.All(saved.Components, c => Assert.Empty(c.List));
        }

        [Fact]
        public void C3DOpensFourTabsOnceAndAChosenTabReloads()
        {
            PluginHost.Run("C3D");
            // A second C3D must not add tabs, so the set still holds exactly four palettes.
            PluginHost.Run("C3D");

            Assert.Equal(new[] { "Stege", "Ränna", "Rör", "ELdetaljer" }, PluginHost.OnUi(() => GblVal.m_PalSet.Cast<Palette>().Select(p => p.Name).ToArray()));
            Assert.True(PluginHost.OnUi(() => GblVal.m_PalSet.Visible));

            PluginHost.ClearLists();
            PluginHost.OnUi(() => GblVal.listsizespipe3d.Add(new ComponentItem { ItemString = "75:Rör 75" }));
            PluginHost.OnUi(() =>
            {
                TabControl tabs = GblVal.PipePalette.TopLevelControl.Controls.OfType<TabControl>().Single();
                // Going to tab 0 first makes the move to tab 2 an actual change of selection,
                // which is what makes the Rör tab reload.
                tabs.SelectedIndex = 0;
                tabs.SelectedIndex = 2;
            });
            // "75:Rör 75" becomes the row "1|75|Rör 75": a row number starting at 1, then the size
            // and the text split at the colon.
            Assert.Equal(new[] { "1|75|Rör 75" }, PluginHost.Rows(GblVal.PipePalette, "listSizesC3DR"));
        }
    }
}
