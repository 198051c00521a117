/*
 * Tests that drive the Main window through Ui: loading dots.png with button5, writing G-code with
 * button3, saving settings with button1, the zoom box and the exit menu item. Each test copies the
 * shipped config.txt into a new working directory first. Expected G-code is the start block, each
 * dot followed by its commands, then the end block, and dialogs are answered by Ui.Answer.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace upg.Tests
{
    public class MainWindowTests
    {
        // dots.png: 3×2 pixels at 254 dpi (0.1 mm a pixel), black at (0,0), (1,0) and (0,1).
        static readonly string Dots = Path.Combine(Ui.Here, "dots.png");

        /// <summary>
        /// Start block that every generated file opens with under the shipped config.txt; Kon is
        /// its end block, and also what rchKon shows after a start.
        /// </summary>
        static readonly string[] Nach = { "%", "M5", "G90 G21 G49", "M3 S1", "G0 X0 Y0", "G1 F1200" };
        static readonly string[] Kon = { "M5", "G0 X0 Y0", "M30", "M18", "%" };

        /// <summary>
        /// Starts a fresh window and loads dots.png through button5's file dialog; the empty answer
        /// list means no message box or other form came up, so the load succeeded.
        /// </summary>
        static Main StartWithDots()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();
            Assert.Empty(Ui.Answer(() => Ui.Click(m, "button5"), Dots));
            return m;
        }

        // The G-code file for dots.png: the start block, each dot with the commands after it, the end block.
        static IEnumerable<string> Program(string[] commands, params string[] dots)
        {
            // With commands S50, G4 P0.050, S1 and dots X0.000 Y0.000 then X0.100 Y0.000, the
            // lines are Nach, the first dot, the three commands, the second dot, the three
            // commands again, then Kon.
            return Nach.Concat(dots.SelectMany(d => new[] { d }.Concat(commands))).Concat(Kon);
        }

        static List<string> Generate(Main m, string file)
        {
            // Clicks button3, types file into the save dialog, and returns the texts of the
            // message boxes that follow.
            return Ui.Answer(() => Ui.Click(m, "button3"), file);
        }

        [Fact]
        public void OpenImage_ShowsItAndLogsItsSize_OrRefusesAFileThatIsNoImage()
        {
            Main m = StartWithDots();

            Assert.NotNull(Ui.Get<PictureBox>(m, "pictureBox1").Image);
            string[] log = Ui.Log(m);
            Assert.Contains("Файл: " + Dots, log);
            Assert.Contains("Ширина в px: 3", log);
            Assert.Contains("Высота в px: 2", log);
            // Concatenating 0.3 formats it in the current culture, so the expected text follows
            // the machine's decimal separator.
            Assert.Contains("Ширина в мм: " + 0.3, log);
            Assert.Contains("Высота в мм: " + 0.2, log);
            string pitch = log.Single(l => l.StartsWith("Мм между пикселями по Х: "));
            // The pitch is parsed and compared to six decimals instead of as text, so extra digits
            // in the printed value do not fail the check.
            Assert.Equal(0.1, double.Parse(pitch.Substring(pitch.IndexOf(':') + 2)), 6);

            m.Dispose();
            Ui.NewWorkDir();
            m = Ui.Start();
            File.WriteAllText("not-an-image.png", "text");
            var shown = Ui.Answer(() => Ui.Click(m, "button5"), Path.GetFullPath("not-an-image.png"));

            Assert.StartsWith("Невозможно прочитать данные из файла!", Assert.Single(shown));
            Assert.Null(Ui.Get<PictureBox>(m, "pictureBox1").Image);
            m.Dispose();
        }

        [Fact]
        public void Generate_WritesOnlyTheNewProgramAndLogsDotsAndTime()
        {
            Main m = StartWithDots();
            // txtVozvrat's text is appended as a fourth command after the three default ones that
            // follow each dot.
            Ui.Get<TextBox>(m, "txtVozvrat").Text = "G4 P0.1";
            string file = Path.GetFullPath("out.nc");
            // Old content in out.nc must not survive: the expected lines below hold only the new
            // program.
            File.WriteAllText(file, "OLD\nM30\n");

            var shown = Generate(m, file);

            Assert.Equal("Формирование файла успешно завершено!", shown.Last());
            Assert.Equal(Program(new[] { "S50", "G4 P0.050", "S1", "G4 P0.1" },
                "X0.000 Y0.000", "X0.100 Y0.000", "X0.000 Y0.100"), File.ReadAllLines(file));
            string[] log = Ui.Log(m);
            Assert.Contains("Количество точек для печати: 3", log);
            Assert.Contains("Время формирования: " + Ui.Get<ToolStripStatusLabel>(m, "toolStripStatusLabel2").Text, log);
            m.Dispose();
        }

        // Each option of get_array_pix, alone, on dots.png; without options the dots are
        // X0 Y0, X0.1 Y0, X0 Y0.1 (rows walked alternately left to right and back).
        [Theory]
        [InlineData("rbbel", "X0.200 Y0.000|X0.200 Y0.100|X0.100 Y0.100")]
        [InlineData("checkX", "X0.100 Y0.000|X0.200 Y0.000|X0.200 Y0.100")]
        [InlineData("checkY", "X0.000 Y0.000|X0.100 Y0.100|X0.000 Y0.100")]
        [InlineData("checkOsX", "X0.100 Y0.000|X0.000 Y0.000|X0.000 Y0.100")]
        [InlineData("checkOsY", "X0.000 Y0.100|X0.100 Y0.000|X0.000 Y0.000")]
        [InlineData("checkZmeyka", "X0.000 Y0.000|X0.000 Y0.100|X0.100 Y0.000")]
        public void Generate_OptionChangesTheDotsOrTheirOrder(string option, string dots)
        {
            // The expected lists follow from dots.png's black pixels (0,0), (1,0) and (0,1). For
            // example, checkX mirrors them to (2,0), (1,0) and (2,1), and walking row 0 left to
            // right then row 1 back gives X0.1, X0.2, then X0.2 Y0.1. rbbel takes the white pixels
            // (2,0), (1,1) and (2,1) instead, and checkZmeyka walks down column 0 before column 1.
            Main m = StartWithDots();
            Control box = Ui.Get<Control>(m, option);
            if (box is CheckBox check) check.Checked = true;
            else ((RadioButton)box).Checked = true;
            string file = Path.GetFullPath("out.nc");

            Generate(m, file);

            // With txtVozvrat left as shipped, only the three default commands follow each dot.
            Assert.Equal(Program(new[] { "S50", "G4 P0.050", "S1" }, dots.Split('|')), File.ReadAllLines(file));
            m.Dispose();
        }

        [Fact]
        public void Generate_WithoutAnImage_WarnsAndWritesNothing()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();
            string file = Path.GetFullPath("out.nc");

            var shown = Generate(m, file);

            // The warning is the only text shown, and out.nc is never created.
            Assert.Equal(new[] { "Пожалуйста, выберите файл для печати!" }, shown);
            Assert.False(File.Exists(file));
            m.Dispose();
        }

        [Fact]
        public void SaveSettings_WritesEveryKeyAndANewStartShowsThemAgain()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();
            Ui.Get<RichTextBox>(m, "rchNach").Text = "G21\nG90";
            Ui.Get<RadioButton>(m, "rbbel").Checked = true;
            Ui.Get<CheckBox>(m, "checkOsY").Checked = true;
            Ui.Get<TextBox>(m, "txtShimPokoy").Text = "M5";
            Ui.Get<TextBox>(m, "txtVozvrat").Text = "G4 P0.1";

            Assert.Equal(new[] { "Настройки сохранены." }, Ui.Answer(() => Ui.Click(m, "button1")));
            m.Dispose();

            // Keys in file order: comment lines starting with # are dropped and each line is cut
            // at its first =.
            var keys = File.ReadAllLines("config.txt").Where(l => !l.StartsWith("#")).Select(l => l.Remove(l.IndexOf('=')));
            Assert.Equal(new[] { "NACHG", "BCHTO", "OTOBY", "OTOBX", "ZERKY", "ZERKX", "ZMEIA", "OPTIM",
                "SHIMI", "SHIMP", "ZAIMP", "ZAVOZ", "KONEC" }, keys);
            // Restarting in the same directory reads the saved config.txt, so each edited value
            // comes back and untouched ones such as rchKon keep the shipped values.
            m = Ui.Start();
            Assert.Equal(new[] { "G21", "G90" }, Ui.Get<RichTextBox>(m, "rchNach").Lines);
            Assert.Equal(Kon, Ui.Get<RichTextBox>(m, "rchKon").Lines);
            Assert.True(Ui.Get<RadioButton>(m, "rbbel").Checked);
            Assert.True(Ui.Get<CheckBox>(m, "checkOsY").Checked);
            Assert.False(Ui.Get<CheckBox>(m, "checkOsX").Checked);
            Assert.Equal("M5", Ui.Get<TextBox>(m, "txtShimPokoy").Text);
            Assert.Equal("G4 P0.1", Ui.Get<TextBox>(m, "txtVozvrat").Text);
            m.Dispose();
        }

        [Fact]
        public void Zoom_FullSizeScrollsAndFitZoomsIntoTheBox()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();
            ComboBox zoom = Ui.Get<ComboBox>(m, "comboBox1");
            PictureBox picture = Ui.Get<PictureBox>(m, "pictureBox1");

            // Zoom is changed by setting the combo box text; no image is needed.
            zoom.Text = "100%";
            Assert.True(Ui.Get<Panel>(m, "panel1").AutoScroll);
            Assert.Equal(PictureBoxSizeMode.AutoSize, picture.SizeMode);

            zoom.Text = "Вписать";
            Assert.False(Ui.Get<Panel>(m, "panel1").AutoScroll);
            Assert.Equal(PictureBoxSizeMode.Zoom, picture.SizeMode);
            Assert.Equal(new System.Drawing.Size(300, 300), picture.Size);
            m.Dispose();
        }

        [Fact]
        public void Exit_ClosesTheMainWindow()
        {
            Ui.NewWorkDir();
            Main m = Ui.Start();

            Ui.Get<ToolStripMenuItem>(m, "выходToolStripMenuItem").PerformClick();
            // Application.Exit leaves a quit message queued; taking it here keeps it from ending
            // the next test's dialogs.
            Application.DoEvents();

            // The window must be hidden and gone from Application.OpenForms; it is not disposed
            // here.
            Assert.False(m.Visible);
            Assert.DoesNotContain(m, Application.OpenForms.Cast<Form>());
        }
    }
}
