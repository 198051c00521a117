using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace upg
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.файлToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.выходToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.помощьToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.оПрограммеToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtShimImpuls = new System.Windows.Forms.TextBox();
            this.txtShimPokoy = new System.Windows.Forms.TextBox();
            this.txtVozvrat = new System.Windows.Forms.TextBox();
            this.txtImpuls = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkOsY = new System.Windows.Forms.CheckBox();
            this.checkOsX = new System.Windows.Forms.CheckBox();
            this.checkZmeyka = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkY = new System.Windows.Forms.CheckBox();
            this.checkX = new System.Windows.Forms.CheckBox();
            this.rchKon = new System.Windows.Forms.RichTextBox();
            this.rchNach = new System.Windows.Forms.RichTextBox();
            this.rbcher = new System.Windows.Forms.RadioButton();
            this.rbbel = new System.Windows.Forms.RadioButton();
            this.button1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chTrack = new System.Windows.Forms.CheckBox();
            this.button3 = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(362, 368);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(307, 121);
            this.listBox1.TabIndex = 8;
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.файлToolStripMenuItem,
            this.помощьToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(682, 24);
            this.menuStrip1.TabIndex = 19;
            // 
            // файлToolStripMenuItem
            // 
            this.файлToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.выходToolStripMenuItem});
            this.файлToolStripMenuItem.Name = "файлToolStripMenuItem";
            this.файлToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.файлToolStripMenuItem.Text = "Файл";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(104, 6);
            // 
            // выходToolStripMenuItem
            // 
            this.выходToolStripMenuItem.Name = "выходToolStripMenuItem";
            this.выходToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.выходToolStripMenuItem.Text = "Выход";
            this.выходToolStripMenuItem.Click += new System.EventHandler(this.выходToolStripMenuItem_Click);
            // 
            // помощьToolStripMenuItem
            // 
            this.помощьToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.оПрограммеToolStripMenuItem});
            this.помощьToolStripMenuItem.Name = "помощьToolStripMenuItem";
            this.помощьToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.помощьToolStripMenuItem.Text = "Помощь";
            // 
            // оПрограммеToolStripMenuItem
            // 
            this.оПрограммеToolStripMenuItem.Name = "оПрограммеToolStripMenuItem";
            this.оПрограммеToolStripMenuItem.Size = new System.Drawing.Size(150, 22);
            this.оПрограммеToolStripMenuItem.Text = "О программе...";
            this.оПрограммеToolStripMenuItem.Click += new System.EventHandler(this.оПрограммеToolStripMenuItem_Click);
            // 
            // openFileDlg
            // 
            this.openFileDlg.FileName = "openFileDialog1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtShimImpuls);
            this.groupBox1.Controls.Add(this.txtShimPokoy);
            this.groupBox1.Controls.Add(this.txtVozvrat);
            this.groupBox1.Controls.Add(this.txtImpuls);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.checkOsY);
            this.groupBox1.Controls.Add(this.checkOsX);
            this.groupBox1.Controls.Add(this.checkZmeyka);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.checkY);
            this.groupBox1.Controls.Add(this.checkX);
            this.groupBox1.Controls.Add(this.rchKon);
            this.groupBox1.Controls.Add(this.rchNach);
            this.groupBox1.Controls.Add(this.rbcher);
            this.groupBox1.Controls.Add(this.rbbel);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chTrack);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Location = new System.Drawing.Point(12, 61);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 429);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "G-Code";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.Crimson;
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(33, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(265, 13);
            this.label8.TabIndex = 68;
            this.label8.Text = "(Доступно только в коммерческой версии)";
            // 
            // txtShimImpuls
            // 
            this.txtShimImpuls.Location = new System.Drawing.Point(249, 224);
            this.txtShimImpuls.Name = "txtShimImpuls";
            this.txtShimImpuls.Size = new System.Drawing.Size(61, 20);
            this.txtShimImpuls.TabIndex = 67;
            this.txtShimImpuls.Text = "S50";
            // 
            // txtShimPokoy
            // 
            this.txtShimPokoy.AcceptsReturn = true;
            this.txtShimPokoy.Location = new System.Drawing.Point(219, 293);
            this.txtShimPokoy.Name = "txtShimPokoy";
            this.txtShimPokoy.Size = new System.Drawing.Size(91, 20);
            this.txtShimPokoy.TabIndex = 66;
            this.txtShimPokoy.Text = "S1";
            // 
            // txtVozvrat
            // 
            this.txtVozvrat.Location = new System.Drawing.Point(210, 270);
            this.txtVozvrat.Name = "txtVozvrat";
            this.txtVozvrat.Size = new System.Drawing.Size(101, 20);
            this.txtVozvrat.TabIndex = 65;
            // 
            // txtImpuls
            // 
            this.txtImpuls.Location = new System.Drawing.Point(174, 247);
            this.txtImpuls.Name = "txtImpuls";
            this.txtImpuls.Size = new System.Drawing.Size(136, 20);
            this.txtImpuls.TabIndex = 64;
            this.txtImpuls.Text = "G4 P0.050";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(16, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 63;
            this.label7.Text = "Отобразить ось";
            // 
            // checkOsY
            // 
            this.checkOsY.AutoSize = true;
            this.checkOsY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkOsY.Location = new System.Drawing.Point(280, 117);
            this.checkOsY.Name = "checkOsY";
            this.checkOsY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkOsY.Size = new System.Drawing.Size(33, 17);
            this.checkOsY.TabIndex = 62;
            this.checkOsY.Text = "Y";
            this.checkOsY.UseVisualStyleBackColor = true;
            // 
            // checkOsX
            // 
            this.checkOsX.AutoSize = true;
            this.checkOsX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkOsX.Location = new System.Drawing.Point(182, 118);
            this.checkOsX.Name = "checkOsX";
            this.checkOsX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkOsX.Size = new System.Drawing.Size(33, 17);
            this.checkOsX.TabIndex = 61;
            this.checkOsX.Text = "X";
            this.checkOsX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkOsX.UseVisualStyleBackColor = true;
            // 
            // checkZmeyka
            // 
            this.checkZmeyka.AutoSize = true;
            this.checkZmeyka.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkZmeyka.Location = new System.Drawing.Point(17, 204);
            this.checkZmeyka.Name = "checkZmeyka";
            this.checkZmeyka.Size = new System.Drawing.Size(129, 17);
            this.checkZmeyka.TabIndex = 60;
            this.checkZmeyka.Text = "Змейка по оси Y / X";
            this.checkZmeyka.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(14, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 59;
            this.label6.Text = "Начало G кода";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(13, 315);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 58;
            this.label3.Text = "Конец G кода";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(16, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 13);
            this.label4.TabIndex = 57;
            this.label4.Text = "Отзеркалить изображение ";
            // 
            // checkY
            // 
            this.checkY.AutoSize = true;
            this.checkY.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkY.Location = new System.Drawing.Point(265, 142);
            this.checkY.Name = "checkY";
            this.checkY.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkY.Size = new System.Drawing.Size(48, 17);
            this.checkY.TabIndex = 56;
            this.checkY.Text = "по Y";
            this.checkY.UseVisualStyleBackColor = true;
            // 
            // checkX
            // 
            this.checkX.AutoSize = true;
            this.checkX.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkX.Location = new System.Drawing.Point(167, 141);
            this.checkX.Name = "checkX";
            this.checkX.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkX.Size = new System.Drawing.Size(48, 17);
            this.checkX.TabIndex = 55;
            this.checkX.Text = "по X";
            this.checkX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkX.UseVisualStyleBackColor = true;
            // 
            // rchKon
            // 
            this.rchKon.Location = new System.Drawing.Point(15, 333);
            this.rchKon.Name = "rchKon";
            this.rchKon.Size = new System.Drawing.Size(298, 46);
            this.rchKon.TabIndex = 54;
            this.rchKon.Text = "M5\nG0 X0 Y0\nM30\nM18\n%";
            // 
            // rchNach
            // 
            this.rchNach.Location = new System.Drawing.Point(17, 39);
            this.rchNach.Name = "rchNach";
            this.rchNach.Size = new System.Drawing.Size(295, 46);
            this.rchNach.TabIndex = 53;
            this.rchNach.Text = "%\nM5\nG90 G21 G49\nM3 S1\nG0 X0 Y0\nG1 F1200";
            // 
            // rbcher
            // 
            this.rbcher.AutoSize = true;
            this.rbcher.Checked = true;
            this.rbcher.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbcher.Location = new System.Drawing.Point(169, 95);
            this.rbcher.Name = "rbcher";
            this.rbcher.Size = new System.Drawing.Size(143, 17);
            this.rbcher.TabIndex = 52;
            this.rbcher.TabStop = true;
            this.rbcher.Text = "Печатать черные точки";
            this.rbcher.UseVisualStyleBackColor = true;
            // 
            // rbbel
            // 
            this.rbbel.AutoSize = true;
            this.rbbel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbbel.Location = new System.Drawing.Point(17, 95);
            this.rbbel.Name = "rbbel";
            this.rbbel.Size = new System.Drawing.Size(138, 17);
            this.rbbel.TabIndex = 51;
            this.rbbel.Text = "Печатать белые точки";
            this.rbbel.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button1.Location = new System.Drawing.Point(13, 390);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(139, 25);
            this.button1.TabIndex = 47;
            this.button1.Text = "Сохранить настройки";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(14, 297);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(201, 13);
            this.label11.TabIndex = 45;
            this.label11.Text = "Мощность (ШИМ)/Положение Z покоя";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(14, 274);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(190, 13);
            this.label5.TabIndex = 41;
            this.label5.Text = "Команда задержки после импульса";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(14, 228);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Мощность (ШИМ)/Положение Z гравировки ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(14, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Команда задержки импульса";
            // 
            // chTrack
            // 
            this.chTrack.AutoSize = true;
            this.chTrack.Enabled = false;
            this.chTrack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chTrack.Location = new System.Drawing.Point(17, 163);
            this.chTrack.Name = "chTrack";
            this.chTrack.Size = new System.Drawing.Size(235, 17);
            this.chTrack.TabIndex = 27;
            this.chTrack.Text = "Оптимизировать траектории гравировки";
            this.chTrack.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button3.Location = new System.Drawing.Point(174, 390);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(139, 25);
            this.button3.TabIndex = 3;
            this.button3.Text = "Сформировать G код";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 498);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(682, 22);
            this.statusStrip1.TabIndex = 24;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.AutoSize = false;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(440, 17);
            this.toolStripStatusLabel1.Text = "Готов";
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AutoSize = false;
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(60, 17);
            this.toolStripStatusLabel2.Text = "2:32 45";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(359, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(306, 306);
            this.panel1.TabIndex = 26;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(300, 300);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "100%",
            "Вписать"});
            this.comboBox1.Location = new System.Drawing.Point(593, 338);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(72, 21);
            this.comboBox1.TabIndex = 27;
            this.comboBox1.Text = "Вписать";
            this.comboBox1.TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(534, 341);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 28;
            this.label15.Text = "Масштаб";
            // 
            // button5
            // 
            this.button5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button5.Location = new System.Drawing.Point(12, 30);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(327, 25);
            this.button5.TabIndex = 35;
            this.button5.Text = "Открыть подготовленный файл";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(359, 346);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(26, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "Лог";
            // 
            // saveFileDialog2
            // 
            this.saveFileDialog2.DefaultExt = "ngc";
            this.saveFileDialog2.Title = "Сохранить файл G кода";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 520);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.listBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Программа формирования G кода \"НИЖЕГОРОДЕЦ\"";
            this.Load += new System.EventHandler(this.Main_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem файлToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem выходToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem помощьToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem оПрограммеToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDlg;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.CheckBox chTrack;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RadioButton rbcher;
        private System.Windows.Forms.RadioButton rbbel;
        private System.Windows.Forms.RichTextBox rchNach;
        private System.Windows.Forms.RichTextBox rchKon;
        private System.Windows.Forms.CheckBox checkY;
        private System.Windows.Forms.CheckBox checkX;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox checkZmeyka;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkOsY;
        private System.Windows.Forms.CheckBox checkOsX;
        private System.Windows.Forms.TextBox txtImpuls;
        private System.Windows.Forms.TextBox txtVozvrat;
        private System.Windows.Forms.TextBox txtShimImpuls;
        private System.Windows.Forms.TextBox txtShimPokoy;
        private System.Windows.Forms.Label label8;
    }
}
