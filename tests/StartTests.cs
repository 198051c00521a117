/*
 * Tests of what a new Main window reads from config.txt, and of the About menu item.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace upg.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_FillsTheFormFromConfig()
        {
            // Lines starting with # are skipped, and NACHG is split at each ; into rchNach lines
            // with no empty last line. BCHTO=1 selects rbbel, OTOBX=1 checks checkX, SHIMI fills
            // txtShimImpuls and ZAIMP fills txtImpuls.
            Ui.NewWorkDir("#начало\nNACHG=G21;G90 G0 X1;\nBCHTO=1\nOTOBX=1\nSHIMI=M3 S90\nZAIMP=G4 P0.2\n");
            Main m = Ui.Start();

            Assert.Equal(new[] { "G21", "G90 G0 X1" }, Ui.Get<RichTextBox>(m, "rchNach").Lines);
            Assert.True(Ui.Get<RadioButton>(m, "rbbel").Checked);
            Assert.False(Ui.Get<RadioButton>(m, "rbcher").Checked);
            Assert.True(Ui.Get<CheckBox>(m, "checkX").Checked);
            Assert.False(Ui.Get<CheckBox>(m, "checkY").Checked);
            Assert.Equal("M3 S90", Ui.Get<TextBox>(m, "txtShimImpuls").Text);
            Assert.Equal("G4 P0.2", Ui.Get<TextBox>(m, "txtImpuls").Text);
            m.Dispose();
        }

        [Fact]
        public void Start_LineWithoutEquals_WarnsKeepsEarlierKeysAndReleasesTheFile()
        {
            Ui.NewWorkDir("SHIMI=M3 S90\nBROKEN\nZAIMP=G4 P0.2\n");
            Main m = null;
            // Start runs inside Answer because the config warning appears as a message box while
            // the window starts.
            var shown = Ui.Answer(() => m = Ui.Start());

            Assert.StartsWith("Ошибка чтения файла настроек!", Assert.Single(shown));
            Assert.Equal("M3 S90", Ui.Get<TextBox>(m, "txtShimImpuls").Text);
            // Reading stops at BROKEN: SHIMI before it is applied and ZAIMP after it is not, so
            // txtImpuls keeps its default.
            Assert.Equal("G4 P0.050", Ui.Get<TextBox>(m, "txtImpuls").Text);
            // config.txt must not stay open: saving over it works.
            Assert.Equal(new[] { "Настройки сохранены." }, Ui.Answer(() => Ui.Click(m, "button1")));
            m.Dispose();
        }

        [Fact]
        public void About_OpensFromTheMenuAndOkClosesIt()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();
            var shown = Ui.Answer(() => Ui.Get<ToolStripMenuItem>(m, "оПрограммеToolStripMenuItem").PerformClick());

            // The About window is confirmed with OK, so only its title is recorded and no About
            // form stays open.
            Assert.Equal(new[] { "О программе" }, shown);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is About);
            m.Dispose();
        }
    }
}
