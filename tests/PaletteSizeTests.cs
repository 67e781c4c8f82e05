using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CustomDialogs;
using iutility;
using Xunit;

namespace caddirektelui.Tests
{
    public class PaletteSizeTests
    {
        /// <summary>
        /// The first two entries differ only as "300" and "300.0", so they make one 2D row. The 3D
        /// row appears after switching to radioButton3D, and its position column joins both
        /// positions as "Center-Överkant".
        /// </summary>
        [Theory]
        [InlineData("addLadderSize", "Stege")]
        [InlineData("addLadderSizeRanna", "Ränna")]
        public void LadderSizesGiveOne2DRowAndOne3DRowShownIn3D(string function, string paletteName)
        {
            TypeViewerForm palette = PluginHost.Palette(paletteName);
            // The 2D view is chosen before the run so that the first assertion reads 2D rows.
            PluginHost.Choose(palette, "radioButton2D");
            PluginHost.ClearLists();

            string printed = PluginHost.Run("(" + function + " \"300x60:Center:2D:Kabelstege\" \"300.0x60:Center:2D:Kabelstege\" \"300x60x100:Center:3D:Överkant:Stege 3D\")");

            // The host echoes the function's result, which here ends in nil.
            Assert.EndsWith("nil", printed);
            Assert.Equal(new[] { "1|300x60|Center|Kabelstege" }, PluginHost.Rows(palette, "listSizes"));
            PluginHost.Choose(palette, "radioButton3D");
            Assert.Equal(new[] { "1|300x60x100|Center-Överkant|Stege 3D" }, PluginHost.Rows(palette, "listSizes"));
        }

        /// <summary>
        /// Dimensions are shown without trailing zeros, so "400.0" gives "400" and "300.50" gives
        /// "300.5".
        /// </summary>
        [Theory]
        [InlineData("addBoxSize", "300x100x60:Överkant:Armatur", "Rektangulär armatur", "1|300x100x60|Överkant|Armatur")]
        [InlineData("addCylSize", "200x500:Överkant:Rund", "Rund armatur", "1|200x500|Överkant|Rund")]
        [InlineData("addBoxSizef", "400.0x200x100:Underkant:Hål", "Rektangulärt hål", "1|400x200x100|Underkant|Hål")]
        [InlineData("addCylSizef", "150x300.50:Centrum:Hål", "Cirkulärt hål", "1|150x300.5|Centrum|Hål")]
        public void ComponentSizesGiveARowWithTheirTypeSelected(string function, string entry, string componentType, string row)
        {
            TypeViewerForm palette = PluginHost.Palette("ELdetaljer");
            PluginHost.ClearLists();

            PluginHost.Run("(" + function + " \"" + entry + "\")");

            // Adding a size also sets the component list's text to the matching component type.
            Assert.Equal(componentType, PluginHost.OnUi(() => palette.listComponents.Text));
            Assert.Equal(new[] { row }, PluginHost.Rows(palette, "listSizesC3D"));
        }

        [Fact]
        public void PipeSizesGiveThreeColumnRows()
        {
            TypeViewerForm palette = PluginHost.Palette("Rör");
            PluginHost.ClearLists();

            PluginHost.Run("(addpipeSize \"50:Rör 50\" \"63.0:Rör 63\")");

            // The second entry's "63.0" is shown as "63", and rows are numbered from 1.
            Assert.Equal(new[] { "1|50|Rör 50", "2|63|Rör 63" }, PluginHost.Rows(palette, "listSizesC3DR"));
        }

        [Fact]
        public void GetcaptionGivesTheCaptionOfTheBlockOrEmpty()
        {
            Assert.EndsWith("\"Vägguttag\"", PluginHost.Run("(getcaption \"el_uttag\")"));
            // A block name that is not found gives an empty string.
            Assert.EndsWith("\"\"", PluginHost.Run("(getcaption \"NO_SUCH_BLOCK\")"));
        }

        [Fact]
        public void AddItemsNormaliseDimensionsAndSkipNormalisedDuplicates()
        {
            PluginHost.Palette("Stege");
            PluginHost.ClearLists();

            // The second entry equals the first once "250.50" becomes "250.5" and case is ignored,
            // so it is skipped.
            PluginHost.Run("(addLadderSize \"250.50x60:Center:2D:A\" \"250.5x60:CENTER:2d:a\" \"100x60:Center:2D:A\")");
            PluginHost.Run("(addBoxSize \"300.0x100x60.50:Överkant:A\" \"300x100x60.5:Överkant:A\")");
            // Only two dimensions are kept here, so "200x500x9" is stored as "200x500".
            PluginHost.Run("(addCylSize \"200x500x9:Överkant:B\")");
            // "50.00:x:Rör" is stored as "50:Rör", so both later entries are skipped as
            // duplicates, including "rör" in lower case.
            PluginHost.Run("(addpipeSize \"50.00:x:Rör\" \"50:Rör\" \"50:rör\")");

            Assert.Equal(new[] { "250.5x60:Center:2D:A", "100x60:Center:2D:A" }, PluginHost.OnUi(() => GblVal.listsizes2d.Select(v => v.ItemString).ToArray()));
            Assert.Equal(new[] { "300x100x60.5:Överkant:A" }, PluginHost.OnUi(() => GblVal.listsizesbox3d.Select(v => v.ItemString).ToArray()));
            Assert.Equal(new[] { "200x500:Överkant:B" }, PluginHost.OnUi(() => GblVal.listsizescyl3d.Select(v => v.ItemString).ToArray()));
            Assert.Equal(new[] { "50:Rör" }, PluginHost.OnUi(() => GblVal.listsizespipe3d.Select(v => v.ItemString).ToArray()));
            Assert.Equal(new[] { 1, 2 }, PluginHost.OnUi(() => GblVal.listsizes2d.Select(v => v.SequenceNumber).ToArray()));
        }

        [Fact]
        public void RepeatedRowsAreCountedInTheDimensionColumn()
        {
            TypeViewerForm ladder = PluginHost.Palette("Stege");
            TypeViewerForm pipe = PluginHost.Palette("Rör");
            PluginHost.Choose(ladder, "radioButton2D");
            PluginHost.ClearLists();

            // A row that repeats an earlier row gets " (n)" after its dimension, where n counts
            // the earlier repeats. The fourth entry is the second repeat of the Center row, so it
            // shows "(2)", while the Höger row is different and gets no count.
            PluginHost.OnUi(() => ladder.AddItemsLvMod(new List<string> { "300x60:Center:2D:A", "300x60:Center:2D:A", "300x60:Höger:2D:A", "300x60:Center:2D:A" }, "stege"));
            PluginHost.OnUi(() => pipe.AddItemsLvPipeMod(new List<string> { "50:Rör", "50:Rör" }));

            Assert.Equal(new[] { "1|300x60|Center|A", "2|300x60 (1)|Center|A", "3|300x60|Höger|A", "4|300x60 (2)|Center|A" }, PluginHost.Rows(ladder, "listSizes"));
            Assert.Equal(new[] { "1|50|Rör", "2|50 (1)|Rör" }, PluginHost.Rows(pipe, "listSizesC3DR"));
        }
    }
}
