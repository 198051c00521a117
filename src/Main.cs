/*
 * Turns a loaded raster image into a G-code file with one block per dot, wrapped in start and end
 * blocks that the user edits on the form. Settings are stored in config.txt as KEY=value lines:
 * Main_Load reads them through read_conf into the fields and controls, and button1_Click writes
 * them back. A run is driven by button3_Click. It asks for the output file, then copies control
 * state into fields (read_data_from_form) and image metrics into fields (read_data_from_file).
 * Next get_array_pix fills DimOptima and iPxTL, and a loop writes the G-code while painting the
 * preview bitmap bm. The steps pass results through shared fields, so their order matters, and
 * button5_Click must have loaded bm_2bit first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace upg
{
    public partial class Main : Form
    {
        /// <summary>
        /// Win32 high-resolution counter; an elapsed time in seconds is the difference of two
        /// counts divided by the value QueryPerformanceFrequency returns.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern bool QueryPerformanceCounter(out long lpPerformanceCount);

        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        extern static bool QueryPerformanceFrequency(out long lpFrequency);

        public Main()
        {
            // Creates the controls and attaches Main_Load to the form's Load event, so settings
            // are applied only after every control exists.
            InitializeComponent();
        }
        //------------------------------------------------------------//
        private void Main_Load(object sender, EventArgs e)
        {
            // config.txt is opened relative to the current working directory. If it is missing,
            // the method returns and the controls keep their designer defaults.
            try
            {
                sr_conf = new StreamReader("config.txt");
                listBox1.Items.Add("Читаем файл настроек config.txt из корневой дирректории");
            }
            catch
            {
                MessageBox.Show("Не обнаружен файл настроек в корневой дирректории!\nЧтобы продолжить работу, откройте другой файл настроек.", "Предупреждение");
                return;
            }
            //загружаем настройки по умолчанию
            try
            {
                // An exception stops parsing at the failing line, and keys handled before it stay
                // applied. Examples are a line without "=" or a non-numeric flag value. The
                // finally block closes the reader whether parsing succeeds or not.
                read_conf();
            }
            catch
            {
                MessageBox.Show("Ошибка чтения файла настроек!\nПроверьте файл.", "Предупреждение");
            }
            finally
            {
                sr_conf.Close();
            }
        }
        //------------------------------------------------------------//
        private void read_conf()
        {
            // Reads sr_conf to the end. Empty lines and lines starting with "#" are skipped. Every
            // other line is split at its first "=" into a trimmed key and value, and keys the
            // switch does not list are ignored. Example: "BCHTO = 1" gives key "BCHTO" and value
            // "1".
            string line = "";
            string firstChar = "";
            string key = "";
            string value = "";
            int eqPos = 0;
            //построчное чтение файла
            while (!sr_conf.EndOfStream)
            {
                line = "";
                firstChar = "";
                key = "";
                value = "";
                line = sr_conf.ReadLine().Trim();
                // Remove(1) would throw on an empty line, so a line shorter than 2 characters is
                // used whole as firstChar. An empty line gives "" and is skipped.
                if (line.Length < 2) { firstChar = line; }
                else
                {
                    // Only the first character is kept, for the comment and empty-line test.
                    firstChar = line.Remove(1).Trim();
                }
                //если строка не пустая и не является комментарием
                if ((firstChar != "#") & (firstChar != ""))
                {
                    //ищем позицию символа "="
                    line = line.Trim();
                    // Only the first "=" splits the line, so a value may contain more "=" signs. A
                    // line with no "=" gives -1, and Remove(-1) throws, which Main_Load catches.
                    eqPos = line.IndexOf("=");

                    key = line.Remove(eqPos).Trim();
                    //читаем значения после разделителя
                    line = line.Trim();
                    // "KEY=" with nothing after it yields an empty value.
                    value = line.Substring(eqPos + 1).Trim();
                    switch (key)
                    {
                        case "NACHG":
                            // The stored start block is its lines joined with ";", as
                            // button1_Click writes it, and FillNach splits it back into rchNach.
                            strNach = value;
                            FillNach(strNach); break;
                        case "BCHTO":
                            // Convert.ToByte throws for text that is not an integer from 0 to 255.
                            // Here 0 selects black dots and any other value selects white dots,
                            // the same mapping read_data_from_form produces.
                            bCherBel = Convert.ToByte(value);
                            if (bCherBel == 0)
                            {
                                rbcher.Checked = true;
                                rbbel.Checked = false;
                            }
                            else
                            {
                                rbcher.Checked = false;
                                rbbel.Checked = true;
                            }
                            break;
                        case "OTOBY":
                            // Only the value 1 ticks the box. Another value such as 2 stays in the
                            // field until read_data_from_form resets it from the checkbox, and
                            // get_array_pix tests the field for == 1.
                            bZerkalY = Convert.ToByte(value);
                            if (bZerkalY == 1) {
                                checkY.Checked = true;
                            }
                            else
                            {
                                checkY.Checked = false;
                            }
                            break;
                        case "OTOBX":
                            bZerkalX = Convert.ToByte(value);
                            if (bZerkalX == 1) {
                                checkX.Checked = true;
                            }
                            else
                            {
                                checkX.Checked = false;
                            }
                            break;
                        case "ZERKY":
                            bZerkalOsY = Convert.ToByte(value);
                            if (bZerkalOsY == 1)
                            {
                                checkOsY.Checked = true;
                            }
                            else
                            {
                                checkOsY.Checked = false;
                            }
                            break;
                        case "ZERKX":
                            bZerkalOsX = Convert.ToByte(value);
                            if (bZerkalOsX == 1)
                            {
                                checkOsX.Checked = true;
                            }
                            else
                            {
                                checkOsX.Checked = false;
                            }
                            break;
                        case "ZMEIA":
                            bZmeyka = Convert.ToByte(value);
                            if (bZmeyka == 1)
                            {
                                checkZmeyka.Checked = true;
                            }
                            else
                            {
                                checkZmeyka.Checked = false;
                            }
                            break;
                        case "OPTIM":
                            // The inverse test: 0 unticks and any other value ticks. chTrack is
                            // disabled in the designer, so this value only round-trips through the
                            // config file; get_array_pix and button3_Click do not test bOptimiz.
                            bOptimiz = Convert.ToByte(value);
                            if (bOptimiz == 0)
                            {
                                chTrack.Checked = false;
                            }
                            else
                            {
                                chTrack.Checked = true;
                            }
                            break;
                        case "SHIMI":
                            // The four command strings are kept both in their text boxes and in
                            // fields. button3_Click writes them as whole G-code lines after each
                            // dot.
                            txtShimImpuls.Text = value;
                            strShimImpuls = value;
                            break;
                        case "SHIMP":
                            txtShimPokoy.Text = value;
                            strShimPokoy = value;
                            break;
                        case "ZAIMP":
                            txtImpuls.Text = value;
                            strImpuls = value;
                            break;
                        case "ZAVOZ":
                            txtVozvrat.Text = value;
                            strVozvrat = value;
                            break;
                        case "KONEC":
                            strKonec = value;
                            FillKonec(strKonec); break;
                    }
                }
            }
            // Clears the placeholder text the designer puts in the time label; button3_Click later
            // shows the generation time there.
            toolStripStatusLabel2.Text = "";
        }
        //------------------------------------------------------------//
        public void read_data_from_form()
        {
            // Copies control state into the fields that button3_Click and button1_Click read. The
            // start block is rebuilt as each line followed by ";", so lines "%" and "M5" become
            // "%;M5;". FillNach relies on that trailing ";".
            try
            {
                //--Начало (G код)-----//
                strNach = "";
                //получаем данные из формы Начала G кода
                for (int i = 0; i < rchNach.Lines.Length; i++)
                {
                    if (rchNach.Lines[i] != null)
                    {
                        strNach = strNach + rchNach.Lines[i] + ";";
                    }
                }
                //--Печатать белые или черные точки--//
                if (rbcher.Checked == true & rbbel.Checked == false)
                {
                    // Black mode (0) is chosen only when rbcher is checked and rbbel is not; every
                    // other combination gives white mode (1).
                    bCherBel = 0;
                }
                else
                {
                    bCherBel = 1;
                }
                //--Зеркалировать по Y-//
                if (checkY.Checked == true)
                {
                    bZerkalY = 1;
                }
                else
                {
                    bZerkalY = 0;
                }
                //--Зеркалировать по X-//
                if (checkX.Checked == true)
                {
                    bZerkalX = 1;
                }
                else
                {
                    bZerkalX = 0;
                }
                //--Зеркалировать ось Y-//
                if (checkOsY.Checked == true)
                {
                    bZerkalOsY = 1;
                }
                else
                {
                    bZerkalOsY = 0;
                }
                //--Зеркалировать ось X-//
                if (checkOsX.Checked == true)
                {
                    bZerkalOsX = 1;
                }
                else
                {
                    bZerkalOsX = 0;
                }
                //--Змейка по Y_X-//
                if (checkZmeyka.Checked == true)
                {
                    bZmeyka = 1;
                }
                else
                {
                    bZmeyka = 0;
                }
                
                //--Оптимизация траекторий--//
                if (chTrack.Checked == false)
                {
                    bOptimiz = 0;
                }
                else
                {
                    bOptimiz = 1;
                }
                // The command texts are taken as typed, with no check. An empty txtVozvrat leaves
                // strVozvrat empty, and button3_Click then omits that line.
                strImpuls=txtImpuls.Text;
                strVozvrat = txtVozvrat.Text;
                strShimPokoy=txtShimPokoy.Text;
                strShimImpuls = txtShimImpuls.Text;

                // The end block is joined with ";" the same way, for FillKonec.
                strKonec = "";
                for (int i = 0; i < rchKon.Lines.Length; i++)
                {
                    if (rchKon.Lines[i] != null)
                    {
                        strKonec = strKonec + rchKon.Lines[i] + ";";
                    }
                }
            }
            catch { MessageBox.Show("Пожалуйста, введите корректные значения в поля!", "Предупреждение"); }
        }
        //------------------------------------------------------------//
        public void read_data_from_file()
        {
            // Reads size and resolution from bm_2bit. If no image is loaded, the first access
            // throws and the message is shown. button3_Click then finds bm_2bit null and stops.
            try
            {
                //--Получаем Данные о файле для печати-//                
                strPixelFormat = bm_2bit.PixelFormat.ToString();
                //Размеры изображения, px
                iW = bm_2bit.Width;
                // iMaxBitNum is the pixel count, computed as an int product before conversion.
                iH = bm_2bit.Height;
                //Количество пикселей в изображении
                iMaxBitNum = Convert.ToUInt32(iW * iH);
                //Разрешение X DPI
                dWRT = bm_2bit.HorizontalResolution;
                //Разрешение Y DPI
                dHRT = bm_2bit.VerticalResolution;
                //Размер изображения X mm
                mmW = Math.Round(25.4 * iW / dWRT, 1);
                //Размер изображения Y mm
                mmH = Math.Round(25.4 * iH / dHRT, 1);
                //Мм на пиксель x/y
                pmmX = 25.4f / dWRT;
                // 25.4 mm per inch divided by dots per inch gives mm per pixel. Example: 300 px at
                // 96 DPI gives mmW = 25.4*300/96 = 79.375, rounded to 79.4, and pmmX is about
                // 0.2646. get_array_pix multiplies pixel indices by pmmX and pmmY to get machine
                // coordinates.
                pmmY = 25.4f / dHRT;
            }
            catch
            {
                MessageBox.Show("Пожалуйста, выберите файл для печати!", "Предупреждение");
            }
        }
        //------------------------------------------------------------//
        public void set_data_from_file_to_list()
        {
            // Logs the metrics computed by read_data_from_file; both callers run it right after
            // that method.
            if (strFile != "")
            {
                listBox1.Items.Add("Файл: " + strFile);
                listBox1.Items.Add("Формат пикселей: " + strPixelFormat);
                listBox1.Items.Add("Ширина в мм: " + mmW);
                listBox1.Items.Add("Высота в мм: " + mmH);
                listBox1.Items.Add("Высота в px: " + iH);
                listBox1.Items.Add("Ширина в px: " + iW);
                listBox1.Items.Add("Разрешение по высоте (точек/дюйм): " + dHRT);
                listBox1.Items.Add("Разрешение по ширине (точек/дюйм): " + dWRT);
                listBox1.Items.Add("Мм между пикселями по Х: " + pmmX);
                listBox1.Items.Add("Мм между пикселями по Y: " + pmmY);
            }
        }

        //------------------------------------------------------------//
        public void set_data_from_form_to_list()
        {
            
            //проверяем какие точки будут печататься - белые или черные
            if (bCherBel == 1)
            {
                // bCherBel 1 is white-dot mode.
                listBox1.Items.Add("Печать белые точки");
            }
            else
            {
                listBox1.Items.Add("Печать черные точки");
            }
        }

        /// <summary>
        /// The sizes match the BMP file header (14 bytes), the 40-byte BITMAPINFOHEADER and a
        /// 256-entry palette of 4-byte colours (1024 bytes).
        /// </summary>
        private static byte[] BMP_File_Header = new byte[14];
        private static byte[] DIB_header = new byte[40];
        private static byte[] Color_palette = new byte[1024];

        public void move_mm() { }

        public void move_sh() { }


        /// <summary>
        /// The dot loop in button3_Click updates the progress bar only once every this many dots,
        /// so it repaints less often.
        /// </summary>
        private uint uiNumPixUpdate = 100;
        int px, py, px_light, py_light;
        float dx, dx0, dy, dy0, ds, ds0;
        ulong ulCountPrint;
        float pxt, pyt;
        ulong iPxTL;
        /// <summary>
        /// Compact dot table filled by get_array_pix. Each row holds Y mm, X mm, py, px and the dot
        /// bit, in machine traversal order, and rows 0 to iPxTL-1 are valid.
        /// </summary>
        float[,] DimOptima;
        ulong iMaxBitNum;//Максимальный номер пикселя
        ulong iPxT;
        /// <summary>
        /// Preview bitmap the same size as the source, created in button3_Click, painted by
        /// set_screen_pixel and shown through set_bm.
        /// </summary>
        Bitmap bm;
        
        /// <summary>
        /// The settings flags hold 0 or 1 once read_data_from_form has run.
        /// </summary>
        byte bOptimiz, bCherBel, bbit;
        byte bZerkalY;
        byte bZerkalX;
        byte bZerkalOsY;
        byte bZerkalOsX;
        byte bZmeyka;
        String strImpuls = "", strVozvrat = "", strShimPokoy = "", strShimImpuls = "";
        string strKonec="",strNach="";
        string strFile;
        double dWRT, dHRT;
        double mmW, mmH;
        int iW, iH;
        double pmmX, pmmY;
        /// <summary>
        /// Source image loaded by button5_Click. The form owns it and disposes the previous one
        /// when a new file is opened.
        /// </summary>
        Bitmap bm_2bit;
        Color pixColor;
        byte bLum = 0;
        /// <summary>
        /// Open only while Main_Load runs read_conf.
        /// </summary>
        StreamReader sr_conf;// для чтения файла конфигурации
        string strGFile;//Текущий G файл
        FileInfo fi_gcode;//для g кода
        StreamWriter sw_gcode;//для записи g кода
        /// <summary>
        /// Current value and maximum of toolStripProgressBar1, set before each pass.
        /// </summary>
        int PrBarVal, PrBarMax;//для прогрессбара
        String str_pyt = "", str_pxt = "";//Для формирования g кода
        String strPixelFormat = "", strTime = "";
        reboot rb = new reboot();//для перезагрузки программы

        //------------------------------------------------------------//
        private void get_array_pix()//Формируем новый массив пикселей
        {
            // uiLastPix is the last pixel index. For a 0×0 image the int product is -1, and the
            // cast to ulong wraps it to a huge value.
            ulong uiLastPix = (ulong)(((iW) * (iH)) - 1); //для прогрессбара
            // Builds the dot list in three passes. First, every pixel is visited in traversal
            // order, its machine coordinate and sampled source pixel are worked out, and its
            // luminance is thresholded into a dot bit. Second, only rows whose bit is set are
            // kept. Third, those rows are copied into DimOptima. The first array holds 5 floats
            // (20 bytes) per pixel, so a 1000×1000 image needs about 20 MB.
            ulong uiHeightWidth = (ulong)((iW) * (iH));
            ulong iPBit = 0;
            float[,] DimensOutUnOptim = new float[uiHeightWidth, 5];//(Y,X,PY,PX,содержимое пикселя)             

            float fpYmm = 0.0f, fpXmm = 0.0f;
            int i_py = 0, i_px = 0, l_px = 0, l_py = 0, i_py_t = 0;
            //-------//Заполняем данными------//
            PrBarVal = 0;
            PrBarMax = 0;
            //-------//Пихаем массив-----------//
            this.Cursor = Cursors.WaitCursor;
            toolStripProgressBar1.Visible = true;
            // The progress maximum is the last pixel index, cast to int.
            PrBarMax = (int)uiLastPix;
            toolStripProgressBar1.Maximum = PrBarMax;
            toolStripProgressBar1.Value = 0;
            //** Формируем исходный массив для печати ***//
            iPxT = 0;
            // The condition <= uiLastPix visits indices 0 to W*H-1 exactly once each.
            while (iPxT <= uiLastPix)
            {
                PrBarVal = (int)iPxT;
                toolStripProgressBar1.Value = PrBarVal;

                // Row-by-row traversal: index / width is the row and index % width the column, and
                // odd rows run right to left so the head sweeps back and forth. Example with width
                // 4: index 5 gives row 1, column 1, and since the row is odd, px = 4-1-1 = 2.
                if (bZmeyka==0){//Если змейка не включена
                    //Получаем px, py на изображении с учетом зеркалирования
                    i_py = (int)iPxT / iW;
                    i_px = (int)iPxT % iW;
                    py = i_py;
                    i_py_t = i_py % 2;
                    if (i_py_t == 0)
                    {
                        //тут px будет прямой
                        px = i_px;
                    }
                    else
                    {
                        //тут px будет обратный
                        px = iW - 1 - i_px;
                    }
                }
                else//если змейка включена
                {
                    // Column-by-column traversal: index / height is the column and index % height
                    // the position in it, and odd columns run bottom to top. Example with height
                    // 3: index 3 gives column 1, position 0, so py = 3-1-0 = 2.
                    l_px = (int)iPxT / iH;
                    l_py = (int)iPxT % iH;
                    px = l_px;
                    i_py_t = l_px % 2;
                    if (i_py_t == 0)
                    {
                        //тут py будет прямой
                        py = l_py;
                    }
                    else
                    {
                        //тут py будет обратный
                        py = iH - 1 - l_py;
                    }
                }
                //ось Y
                if (bZerkalOsY == 1)
                {
                    // The axis flips change px or py before both the coordinate and the sampled
                    // pixel are derived from them. Every coordinate still pairs with the same
                    // pixel, so only the order in which dots are visited reverses. Example with
                    // height 10: py 2 becomes 7, which is written at 7*pmmY and samples row 7.
                    py = iH - 1 - py;
                }
                //ось X
                if (bZerkalOsX == 1)
                {
                    px = iW - 1 - px;
                }

                //Получаем миллиметры
                fpYmm = ((float)Math.Round((py * pmmY), 3));
                // Coordinates are rounded to 3 decimals. Example: px 3 with pmmX 0.26458 gives
                // 0.794 mm.
                fpXmm = ((float)Math.Round((px * pmmX), 3));
                //выбираем координаты пикселя исходного образца для получения его содержимого
                px_light = px;
                py_light = py;
                if (bZerkalY == 1)
                {
                    // Image mirroring changes only the pixel sampled for a coordinate, which flips
                    // the engraved picture. Example with height 10: coordinate row 2 samples
                    // source row 7.
                    py_light = iH - 1 - py;
                }
                if (bZerkalX == 1)
                {
                    px_light = iW - 1 - px;
                }
                //------------------------------------------------------//
                pixColor = bm_2bit.GetPixel(px_light, py_light);
                //формируем Lum 
                bLum = 0;
                // Weighted luminance with weights 0.3, 0.59 and 0.11, which sum to 1. Pure white
                // gives 255 at most, so the result fits in a byte.
                bLum = (byte)(0.3 * pixColor.R + 0.59 * pixColor.G + 0.11 * pixColor.B);
                // bbit 1 means a dot is emitted. In white mode pixels with luminance 128 or more
                // get dots; in black mode pixels below 128 do. Example: grey (100,100,100) has
                // luminance 100 and gets a dot only in black mode.
                if (bLum < 128)
                {
                    //black,mid point
                    if (bCherBel == 1)
                    {
                        bbit = 0;
                    }
                    else { bbit = 1; }
                }
                else
                {
                    //white,high point
                    if (bCherBel == 1)
                    {
                        bbit = 1;
                    }
                    else { bbit = 0; }
                }
                //------------------------------------------------------//
                //заполняем данными            
                DimensOutUnOptim[iPxT, 0] = fpYmm;
                DimensOutUnOptim[iPxT, 1] = fpXmm;
                DimensOutUnOptim[iPxT, 2] = py;
                DimensOutUnOptim[iPxT, 3] = px;
                DimensOutUnOptim[iPxT, 4] = bbit;
                // iPBit counts the dots, which sizes the two compact arrays.
                if (bbit > 0) { iPBit++; }
                iPxT++;
            }

            toolStripProgressBar1.Maximum = 0;
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Visible = false;
            //-------//Формируем ОПТИМИЗИРОВАННЫЙ массив-//
            //** Загоняем данные в массив без опустошенных пикселей ***//
            float[,] DimensOut = new float[iPBit, 6];//(Y,X,PY,PX,содержимое пикселя)            
            iPxTL = 0;
            toolStripProgressBar1.Visible = true;
            PrBarMax = (int)uiLastPix;
            toolStripProgressBar1.Maximum = PrBarMax;
            toolStripProgressBar1.Value = 0;
            //-------//Загоняем данные в массив без опустошенных пикселей-----//
            iPxT = 0;
            while (iPxT <= uiLastPix)
            {
                PrBarVal = (int)iPxT;
                toolStripProgressBar1.Value = PrBarVal;

                //если есть пиксель с данными
                if (DimensOutUnOptim[iPxT, 4] != 0)
                {
                    DimensOut[iPxTL, 0] = DimensOutUnOptim[iPxT, 0];
                    DimensOut[iPxTL, 1] = DimensOutUnOptim[iPxT, 1];                    
                    DimensOut[iPxTL, 2] = DimensOutUnOptim[iPxT, 2];//py(int)
                    DimensOut[iPxTL, 3] = DimensOutUnOptim[iPxT, 3];//px(int)
                    DimensOut[iPxTL, 4] = DimensOutUnOptim[iPxT, 4];
                    DimensOut[iPxTL, 5] = 0;
                    iPxTL++;
                }
                iPxT++;
            }
            //-------//Запись---формируемого----массива//
                toolStripProgressBar1.Maximum = 0;
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                // DimOptima receives the first five columns of each kept row. iPxTL, now the dot
                // count, bounds the loop here and the writing loop in button3_Click.
                DimOptima = new float[iPBit, 5];//(Y,X,PY,PX,содержимое пикселя) 
                toolStripProgressBar1.Visible = true;
                PrBarMax = (int)iPxTL;
                toolStripProgressBar1.Maximum = PrBarMax;
                toolStripProgressBar1.Value = 0;
                //-------//Загоняем данные в массив без опустошенных пикселей-----//
                for (ulong iNumPx = 0; iNumPx < iPxTL; iNumPx++)
                {
                    DimOptima[iNumPx, 0] = DimensOut[iNumPx, 0];
                    DimOptima[iNumPx, 1] = DimensOut[iNumPx, 1];
                    DimOptima[iNumPx, 2] = DimensOut[iNumPx, 2];//py(int)
                    DimOptima[iNumPx, 3] = DimensOut[iNumPx, 3];//px(int)
                    DimOptima[iNumPx, 4] = DimensOut[iNumPx, 4];
                }
                toolStripProgressBar1.Maximum = 0;
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
            
            this.Cursor = Cursors.Default;


        }
        //------------------------------------------------------------//
        //*************РАБОТА СО СПИСКОМ ЛОГА*******************//
        public void add_info_line(string message)
        {
            // A call from another thread is posted to the UI thread through BeginInvoke and
            // add_to_list_box. The message is also shown in the status label.
            if (listBox1.InvokeRequired)
            {
                AddTextToTListBox D = new AddTextToTListBox(add_to_list_box);
                BeginInvoke(D, new object[] { message });
            }
            else listBox1.Items.Add(message);
            toolStripStatusLabel1.Text = message;
        }
        private delegate void AddTextToTListBox(string text);

        private delegate void SelInd(int cmb);

        public void add_to_list_box(string msg)
        {
            listBox1.Items.Add(msg);
        }
        //------------- Главное меню --------------------//

        private void выходToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closes all windows and ends the message loop.
            Application.Exit();
        }


        private void оПрограммеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the About form modally.
            About a1 = new About();
            a1.ShowDialog();
        }

        //--Сформировать G код --//
        private void button3_Click(object sender, EventArgs e)
        {
            //засекаем время
            dTimePrintStart = System.DateTime.Now;
            // Refreshing the status strip makes the text appear before the long synchronous run
            // blocks message processing.
            toolStripStatusLabel1.Text = "Обработка файла...";
            toolStripStatusLabel2.Text = "";
            statusStrip1.Refresh();
            DateTime dTimeMain = System.DateTime.Now;
            // The default file name is the start time in year-month-day-hour-minute-second form.
            string fTimeMain = dTimeMain.ToString("yyyy-MM-dd-HH-mm-ss");
            saveFileDialog2.FileName = fTimeMain;
            saveFileDialog2.Filter = "G-code files(*.nc)|*.nc|G-code files(*.ngc)|*.ngc|G-code files(*.cnc)|*.cnc|All files(*.*)|*.*";
            // Cancel ends the run before any setting is read or any file is written.
            if (saveFileDialog2.ShowDialog() == DialogResult.Cancel)
                return;
            strGFile = saveFileDialog2.FileName;
            // Form settings come first, then image metrics; get_array_pix needs both.
            read_data_from_form();
            read_data_from_file();
            if (bm_2bit == null)
                return;
            
            set_data_from_file_to_list();//Заносим данные о выбранном образце в лист
            set_data_from_form_to_list();//Заносим данные о выбранных параметрах в лист

            // The preview starts as a blank bitmap the size of the image. Its unpainted pixels are
            // transparent, so the picture box colour shows behind the dots: grey behind white dots
            // and near-white behind black dots.
            bm = new Bitmap(iW, iH);
            ////заливка принтера///
            if (bCherBel == 1)
            {
                pictureBox1.BackColor = Color.DimGray;
            }
            else { pictureBox1.BackColor = Color.WhiteSmoke; }
            this.Update();

            this.Refresh();

            // Fills DimOptima and iPxTL, which the writing loop below reads.
            get_array_pix();//формирование массива обработанных пикселей

            //---------Формирование g кода ------------/
            fi_gcode = new FileInfo(strGFile);
            // CreateText creates the file or overwrites an existing one.
            sw_gcode = fi_gcode.CreateText();
            //ввод начала файла g кода
            for (int cnt = 0; cnt < rchNach.Lines.Length; cnt++)
            {
                if (rchNach.Lines[cnt] != null)
                {
                    sw_gcode.WriteLine(rchNach.Lines[cnt]);
                }
            }

            this.Cursor = Cursors.WaitCursor;
            uint uiNumPix = 0;
            toolStripProgressBar1.Visible = true;
            PrBarMax = (int)iPxTL;
            toolStripProgressBar1.Maximum = PrBarMax;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = "Идет формирование файла...";
            this.Update();
            ulong uiPixActual = 0;

            iPxT = 0;
            // Each dot writes a positioning line, then the pulse power command, the pulse delay,
            // the rest power command and, if set, the return delay. With the designer defaults a
            // dot gives "X0.794 Y0.265", "S50", "G4 P0.050" and "S1".
            while (iPxT < iPxTL)
            {
                str_pyt = "0.000";
                str_pxt = "0.000";
                pyt = DimOptima[iPxT, 0];
                pxt = DimOptima[iPxT, 1];
                py = (int)DimOptima[iPxT, 2];
                px = (int)DimOptima[iPxT, 3];
                bbit = (byte)DimOptima[iPxT, 4];
                // ToString follows the current culture, which may use a comma as decimal
                // separator. The Replace turns "0,794" into "0.794".
                str_pyt = pyt.ToString("0.000").Replace(",", ".");
                str_pxt = pxt.ToString("0.000").Replace(",", ".");
                // Paints the dot on the preview at its pixel position.
                set_screen_pixel(px, py, bbit, bCherBel);

                //G код выполнения позиционирования
                sw_gcode.WriteLine("X" + str_pxt + " Y" + str_pyt);
                //ввод команды ШИМ импульса
                sw_gcode.WriteLine(strShimImpuls);
                //ввод Д команды задержки импульса
                sw_gcode.WriteLine(strImpuls);
                //ввод команды ШИМ задержки
                sw_gcode.WriteLine(strShimPokoy);
                //ввод Д команды задержки возврата
                if (strVozvrat != "")
                {
                    sw_gcode.WriteLine(strVozvrat);
                }
                uiNumPix++;
                if (uiNumPix >= uiNumPixUpdate)
                {
                    PrBarVal = (int)iPxT;
                    toolStripProgressBar1.Value = PrBarVal;
                    statusStrip1.Refresh();
                    uiNumPix = 0;
                }
                uiPixActual++;
                iPxT++;
            }

            //ввод конца файла g кода
            for (int cnt = 0; cnt < rchKon.Lines.Length; cnt++)
            {
                if (rchKon.Lines[cnt] != null)
                {
                    sw_gcode.WriteLine(rchKon.Lines[cnt]);
                }
            }
            //обновляем экран
            set_bm(bm);
            add_info_line("Количество точек для печати: " + uiPixActual);
            add_info_line("Формирование файла завершено");
            // Closing flushes the writer, so the file is complete only after this line.
            sw_gcode.Close();

            //смотрим время
            dTimePrintStop = System.DateTime.Now;
            dTimePrint = dTimePrintStop - dTimePrintStart;
            // The fields are not zero-padded: 0 h 1 min 5 s gives "0:1:5".
            strTime = (dTimePrint.Hours).ToString()
                + ":" + (dTimePrint.Minutes).ToString()
                + ":" + (dTimePrint.Seconds).ToString();
            add_info_line("Время формирования: " + strTime);

            toolStripStatusLabel2.Text = strTime;

            toolStripStatusLabel1.Text = "Готов";
            toolStripProgressBar1.Maximum = 0;
            toolStripProgressBar1.Value = 0;
            toolStripProgressBar1.Visible = false;
            statusStrip1.Refresh();
            this.Cursor = Cursors.Default;
            MessageBox.Show("Формирование файла успешно завершено!", "Предупреждение");
        }//-- Сформировать G код --//
        //------------------------------------------------------------//
        // Изменение масштаба отображения. При выборе "Вписать" изменяем режим размещения pictureBox1.
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
             // "100%" sizes the picture box to the image and lets the panel scroll. "Вписать"
             // scales the image into a fixed 300×300 box. Any other text changes nothing.
             if (comboBox1.Text == "100%")
             {
                 panel1.AutoScroll = true;
                 pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
             }

             if (comboBox1.Text == "Вписать")
             {
                 panel1.AutoScroll = false;
                 pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;

                 pictureBox1.Width = 300;
                 pictureBox1.Height = 300;
             }
        }
        //------------------------------------------------------------//
        //Открыть файл на принтер
        private void button5_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, and its filter starts on all files.
            OpenFileDialog od1 = new OpenFileDialog();
            od1.FileName = "";
            od1.Title = "Выберите файл для печати";
            od1.Filter = "Все файлы|*.*|Изображения (.bmp)|*.bmp|Изображения (.jpg)|*.jpg";

            if (od1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    strFile = od1.FileName;
                    Bitmap bm_old = bm_2bit;
                    // The true argument turns on colour management when the file is decoded. If
                    // the file cannot be read as an image, the constructor throws and bm_2bit
                    // keeps the old image.
                    bm_2bit = new Bitmap(strFile, true);
                    pictureBox1.Image = bm_2bit;
                    // The old bitmap is disposed only after the picture box shows the new one, so
                    // the box never holds a disposed image.
                    if (bm_old != null) bm_old.Dispose();
                    read_data_from_file();
                    set_data_from_file_to_list();
                }
                catch
                {
                    MessageBox.Show("Невозможно прочитать данные из файла!\nПопробуйте другой файл.", "Предупреждение");
                }
            }
        }
        //-------------------------------------------//
        private void set_bm(Image cbm)
        {
            // Calls from another thread are marshalled to the UI thread with a blocking Invoke.
            if (pictureBox1.InvokeRequired)
            {
                SetImageCallback d = new SetImageCallback(set_bm);
                Invoke(d, new object[] { cbm });
            }
            else pictureBox1.Image = cbm;
        }
        private delegate void SetImageCallback(Image ibm);
        //------------------------------------------------------//
        private void set_screen_pixel(int x, int y, byte bbit, byte bChernoeBeloe)
        {
            // The dot is white in white mode and black otherwise. SetPixel throws for coordinates
            // outside bm; that point is logged and skipped, and the G-code line is still written.
            if (bChernoeBeloe == 1)
            {
                try
                {
                    bm.SetPixel(x, y, Color.White);
                }
                catch
                {
                    string posLost = "Пропуск точки при выводе на экран X=" + x + " Y=" + y;
                    add_info_line(posLost);
                }
            }
            else
            {
                try
                {
                    bm.SetPixel(x, y, Color.Black);
                }
                catch
                {
                    string posLost =
                        "Пропуск точки при выводе на экран X=" + x + " Y=" + y;
                    add_info_line(posLost);
                }
            }
        }

        /// <summary>
        /// button3_Click sets the start at its beginning and the stop at its end; dTimePrint is the
        /// difference.
        /// </summary>
        DateTime dTimePrintStart, dTimePrintStop;// время начала печати

        TimeSpan dTimePrint;//Время окончания печати

        //------------------------------------------------------//
        private void button1_Click(object sender, EventArgs e)
        {
                // Saves the current form settings to config.txt in the layout read_conf parses: a
                // "#" comment line, then a KEY=value line for each setting.
                string s1 = "";
                //Получаем данные с формы
                read_data_from_form();
                //Сохраняем настройки в файл
                System.Text.Encoding enc = System.Text.Encoding.GetEncoding("utf-8");
                // FileMode.Create overwrites any existing config.txt.
                FileStream fstr = new FileStream("config.txt", FileMode.Create);
                StreamWriter strw = new StreamWriter(fstr, enc);

                s1 = "#Начало файла G кода";
                strw.WriteLine(s1);
                // The start block is stored as one line with ";" between G-code lines, so a ";"
                // typed inside a G-code line comes back as a line break when reloaded.
                s1 = "NACHG=" + strNach;
                strw.WriteLine(s1);
                s1 = "#Печатать белые или черные точки";
                strw.WriteLine(s1);
                s1 = "BCHTO=" + bCherBel;
                strw.WriteLine(s1);
                s1 = "#Отобразить изображение по Y";
                strw.WriteLine(s1);
                s1 = "OTOBY=" + bZerkalY;
                strw.WriteLine(s1);
                s1 = "#Отобразить изображение по X";
                strw.WriteLine(s1);
                s1 = "OTOBX=" + bZerkalX;
                strw.WriteLine(s1);
                s1 = "#Зеркалирование оси Y";
                strw.WriteLine(s1);
                s1 = "ZERKY=" + bZerkalOsY;
                strw.WriteLine(s1);
                s1 = "#Зеркалирование оси X";
                strw.WriteLine(s1);
                s1 = "ZERKX=" + bZerkalOsX;
                strw.WriteLine(s1);
                s1 = "#Змейка по X/Y";
                strw.WriteLine(s1);
                s1 = "ZMEIA=" + bZmeyka;
                strw.WriteLine(s1);
                s1 = "#Оптимизировать траектории или нет";
                strw.WriteLine(s1);
                s1 = "OPTIM=" + bOptimiz;
                strw.WriteLine(s1);
                s1 = "#ШИМ Импульса";
                strw.WriteLine(s1);
                s1 = "SHIMI=" + strShimImpuls;
                strw.WriteLine(s1);
                s1 = "#ШИМ покоя";
                strw.WriteLine(s1);
                s1 = "SHIMP=" + strShimPokoy;
                strw.WriteLine(s1);
                s1 = "#Задержка импульса";
                strw.WriteLine(s1);
                s1 = "ZAIMP=" + strImpuls;
                strw.WriteLine(s1);
                s1 = "#Задержка возврата";
                strw.WriteLine(s1);
                s1 = "ZAVOZ=" + strVozvrat;
                strw.WriteLine(s1);
                s1 = "#Конец файла G кода";
                strw.WriteLine(s1);
                // The end block is stored the same way and restored by FillKonec.
                s1 = "KONEC=" + strKonec;
                strw.WriteLine(s1);

                strw.Close();
                MessageBox.Show("Настройки сохранены.", "Предупреждение");          
        }

        /// <summary>
        /// Counts the ";" separators, then for each one appends the trimmed text before it to
        /// rchNach, with "\n" after every piece but the last. Example: "%;M5;G90;" gives three
        /// lines "%", "M5" and "G90". Text after the last ";" is dropped, and a value with no ";"
        /// leaves the box empty.
        /// </summary>
        public void FillNach(string strNachalo)
        {
            string s1 = strNachalo, s2 = "", s3 = "", s4="";
            //посчитаем число ";" в строке s1, чтобы понять сколько конструкторов в ней есть
            int cntFunc=0;
            for (int i = 0; i < s1.Length; i++)
            {
                if (Convert.ToString(s1[i]) == ";")
                {
                    cntFunc++;
                }
            }
            //здесь их и выведем в текстовое поле
            s4 = s1;
            rchNach.Clear();
            int ss = 0;
            for (int i = 0; i < cntFunc; i++)
            {
                // s1 and s4 hold the same remaining text at the start of each pass.
                ss = s1.IndexOf(";");
                s3 = s4.Remove(ss).Trim();
                if (i == cntFunc - 1)
                {
                    rchNach.AppendText(s3);
                }
                else
                {
                   rchNach.AppendText(s3 + "\n");
                }
                s4 = s1;
                // The trimmed text after the separator becomes the remaining text for the next
                // pass.
                s2 = s4.Substring(ss + 1).Trim();
                s1 = s2; s4 = s2; ss = 0;
            }
        }

        /// <summary>
        /// Rebuilds rchKon from the ";"-joined end block the same way FillNach rebuilds rchNach.
        /// Example: "M5;G0 X0 Y0;M30;M18;%;" gives five lines.
        /// </summary>
        public void FillKonec(string strKon)
        {
            string s1 = strKon, s2 = "", s3="", s4="";
            int cnt = 0;
            for (int i = 0; i < s1.Length; i++)
            {
                if (Convert.ToString(s1[i]) == ";")
                {
                    cnt++;
                }
            }
            s4 = s1;
            rchKon.Clear();
            int ss = 0;
            for (int i = 0; i < cnt; i++)
            {
                // Finds the next separator in the remaining text. s4 equals s1 here, so Remove
                // cuts at the same position.
                ss = s1.IndexOf(";");
                s3 = s4.Remove(ss).Trim();
                if (i == cnt - 1)
                {
                    rchKon.AppendText(s3);
                }
                else
                {
                    rchKon.AppendText(s3 + "\n");
                }

                s4 = s1;
                s2 = s4.Substring(ss + 1).Trim();
                s1 = s2; s4 = s2; ss = 0;
            }
        }
    }
}
