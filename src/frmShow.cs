/*
 * Shows the header data that cls_Song reads from .mpg song files, lets the user edit and write it
 * back, and exports headers from local fixed disks into Access databases. Choosing a drive lists
 * the .mpg files in its root. Double-clicking one, or browsing to one, fills a SongHead and a Star
 * through the shared cls_Song, and ShowHead and ShowStar copy them into the boxes. The update
 * button runs the reverse path: GetHead and GetStar rebuild both objects from the boxes, and
 * writeSong passes them to cls.WriteFile. Each export button stores its target file and drive in
 * fields, then starts a worker thread that reports back through InvokeIfOpen.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using SKYWriteSong;
using SKYWriteSongApp.Clas;
using System.IO;


namespace SKYWriteSongApp
{
    public class frmShow : Form
    {
        public frmShow()
        {
            InitializeComponent();
            // The designer code does not attach Load. Without this line InitEvent and InitControl
            // never run, so the buttons routed through Btn_Click and both combo boxes stay inert.
            this.Load += new EventHandler(frmShow_Load);
        }

        /// <summary>
        /// Taken from Module1.cls when the form is built, so this form reads and writes through the
        /// same cls_Song object the rest of the program uses. GetSongHeads goes to Module1.cls
        /// directly instead.
        /// </summary>
        cls_Song cls = Module1.cls;

        #region 声明

        #endregion

        #region 构造函数
        #endregion

        #region 属性
        #endregion

        #region 开始
        #endregion

        #region 初始化


        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Removing each handler before adding it keeps exactly one Btn_Click subscription per
            // button, even if InitEvent runs more than once.
            btnCancel.Click -= new System.EventHandler(Btn_Click);
            btnCancel.Click += new System.EventHandler(Btn_Click);

            btnpath.Click -= new System.EventHandler(Btn_Click);
            btnpath.Click += new System.EventHandler(Btn_Click);

            BtnUpdate.Click -= new System.EventHandler(Btn_Click);
            BtnUpdate.Click += new System.EventHandler(Btn_Click);

        }

        /// <summary>
        /// Fills the drive list and binds the singer-category list. It runs from Load, after
        /// InitializeComponent has created both combo boxes.
        /// </summary>
        private void InitControl()
        {
            InitCombox();
            InitStarSexCombox();
        }

        #endregion

        #region 控件事件

        private void frmShow_Load(object sender, EventArgs e)
        {
            InitEvent();
            InitControl();
        }

        /// <summary>
        /// Lists only the top level of the chosen drive, for example "D:\", because GetFiles is
        /// called without a search option. Each node's Text is the full path, and
        /// TVSong_DoubleClick reads that text back as the file to open.
        /// </summary>
        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the old drive's nodes, so the tree never mixes files from two drives.
            TVSong.Nodes.Clear();

            foreach (string file in System.IO.Directory.GetFiles(ComboBox1.Text, "*.mpg"))
            {
                TVSong.Nodes.Add(file);
            }

        }

        private void TVSong_DoubleClick(object sender, EventArgs e)
        {
            if (TVSong.SelectedNode == null)
            {
                MessageBox.Show("请您选择其中的歌曲文件！");
                return;
            }
            // The path is copied into txtPath before reading, because writeSong later writes to
            // whatever txtPath holds.
            txtPath.Text = TVSong.SelectedNode.Text;
            SongHead song = default(SongHead);
            Star star = default(Star);
            // Fills both objects through ref. On false the boxes keep their previous values, and
            // cls.Message is shown instead.
            if (!cls.ReadFileToSongStar(txtPath.Text, ref song, ref star))
            {
                MessageBox.Show(cls.Message);
                return;
            }

            ShowHead(song);
            ShowStar(star);
        }

        /// <summary>
        /// Routes clicks by the control's Name as set in InitializeComponent. A renamed button
        /// falls through the switch and does nothing, because there is no default case.
        /// </summary>
        private void Btn_Click(object sender, EventArgs e)
        {
            switch (((Button)sender).Name)
            {
                case "btnCancel":
                    this.Close();
                    break;
                case "btnpath":
                    Readpath();
                    break;
                case "BtnUpdate":
                    writeSong();
                    break;
            }
        }

        #endregion

        #region 委托

        /// <summary>
        /// 在界面线程执行；窗口已经关闭时不再执行
        /// </summary>
        private void InvokeIfOpen(MethodInvoker method)
        {
            // On the UI thread the delegate runs inline. Otherwise Invoke marshals it to the UI
            // thread and blocks the worker until it has run.
            if (!this.InvokeRequired)
            {
                method();
                return;
            }
            try
            {
                // The filter swallows InvalidOperationException only once the window handle is
                // gone. Any other InvalidOperationException still propagates to the export thread.
                this.Invoke(method);
            }
            catch (InvalidOperationException) when (!this.IsHandleCreated)
            {
                // 关闭窗口以后，导出线程继续做完，不再显示
            }
        }

        /// <summary>
        /// 显示导出信息
        /// </summary>
        private void SetText(string text)
        {
            // The export thread calls this, so the label text goes through InvokeIfOpen and is
            // never set from the worker directly.
            InvokeIfOpen(delegate { labMsg.Text = text; });
        }

        /// <summary>
        /// 隐藏进度条和提示信息
        /// </summary>
        private void SetProgressBarVisi()
        {
            // Called once at the end of each export path, success or failure, to undo the Visible
            // = true that button1_Click or button2_Click set before starting the thread.
            InvokeIfOpen(delegate
            {
                ProgressBar1.Visible = false;
                labMsg.Visible = false;
            });
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 初始化硬盘
        /// </summary>
        private void InitCombox()
        {
            // Only DriveType.Fixed drives are added. Removable, optical and network drives never
            // appear, which matches the drive filter used by the export loops.
            DriveInfo[] drives = System.IO.DriveInfo.GetDrives();

            foreach (DriveInfo drive in drives)
            {
                //只显示本地硬盘
                if (drive.DriveType == DriveType.Fixed)
                {
                    ComboBox1.Items.Add(drive.Name);
                }
            }
        }

        /// <summary>
        /// 初始化歌星类型
        /// </summary>
        private void InitStarSexCombox()
        {
            // The binding reads properties named Text and Value from each ListItem. ShowStar
            // selects an entry and GetStar reads one through SelectedValue, so a Star's Sex code
            // is only shown when it matches one of these seven entries.
            List<ListItem> dataList = new List<ListItem>();

            dataList.Add(new ListItem("M", "大陆男歌星"));
            dataList.Add(new ListItem("F", "大陆女歌星"));
            dataList.Add(new ListItem("B", "乐队组合"));
            dataList.Add(new ListItem("HM", "港台男歌星"));
            dataList.Add(new ListItem("HF", "港台女歌星"));
            dataList.Add(new ListItem("WM", "国外男歌星"));
            dataList.Add(new ListItem("WF", "国外女歌星"));

            txtStarSex.DisplayMember = "Text";
            txtStarSex.ValueMember = "Value";
            txtStarSex.DataSource = dataList;

        }

        /// <summary>
        /// 打开读取
        /// </summary>
        private void Readpath()
        {
            // Does the same as TVSong_DoubleClick, but the path comes from a file dialog, so the
            // file can be anywhere rather than only in a drive root.
            SongHead song = default(SongHead);
            Star star = default(Star);
            OpenFileDialog myd = new OpenFileDialog();
            myd.Filter = "MPG文件(*.mpg)|*.MPG";
            myd.Multiselect = false;

            if (myd.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = myd.FileName;
                if (cls.ReadFileToSongStar(txtPath.Text, ref song, ref star))
                {
                    ShowHead(song);
                    ShowStar(star);
                }
                else
                {
                    MessageBox.Show(cls.Message);

                }
            }
        }

        /// <summary>
        /// 写入文件
        /// </summary>
        private void writeSong()
        {
            // msg is cleared first because GetHead only sets it on a size parse error. A message
            // left by an earlier ShowHead or GetHead would otherwise block this write.
            this.msg = null;
            SongHead song = GetHead();
            Star star = GetStar();
            // 文件大小不是数字
            if (this.msg != null)
            {
                MessageBox.Show(@"出错！原因：" + this.msg);
                return;
            }
            // Writes to the path in txtPath, which is the file shown last, or whatever the user
            // typed there.
            if (cls.WriteFile(txtPath.Text, song, star, true))
            {
                MessageBox.Show("修改或写入头文件成功");
                Module1.logs.WriteMsg("writeSong 修改或写入头文件成功！");
            }
            else
            {
                MessageBox.Show(cls.Message);
            }
        }

        /// <summary>
        /// An empty ID returns early and leaves every box, FileLeng and lengBit exactly as the
        /// previous file left them.
        /// </summary>
        private void ShowHead(SongHead song)
        {
            if (string.IsNullOrEmpty(song.ID))
            {
                return;
            }
            txtID.Text = song.ID;
            txtGoldID.Text = song.GlodID;
            txtSingName.Text = song.SingName;
            txtSinger.Text = song.Singer;
            txtLanguage.Text = song.Language;
            txtLengthes.Text = song.LengThes;
            txtType.Text = song.TYpe;
            txtDiskName.Text = song.DiskName;
            txtFile_Loca.Text = song.File_Loca;
            //注意和数据导出对应一致
            txtArea.Text = song.Area;
            txtMtvOrVcd.Text = song.MtvOrVcd;
            txtSex.Text = song.sex;
            txtTemp.Text = song.temp;
            txtQindex.Text = song.Qindex;
            txtHothit.Text = song.Hothit;
            txtBiHuai.Text = song.BiHuai;
            Textdata.Text = song.data;
            Anlog.Text = song.Anlog;
            Digital.Text = song.Digital;
            CodeFormat.Text = song.CodeFormat;
            Programbitrate.Text = song.Programbitrate;
            VIDEOResolution.Text = song.VIDEOResolution;
            VIDEOFORMAT.Text = song.VIDEOFORMAT;
            AUDIOFORMAT.Text = song.AUDIOFORMAT;
            AUDIOCHANEL.Text = song.AUDIOCHANEL;
            AUDIOBITS.Text = song.AUDIOBITS;
            AUDIOSAMPLE.Text = song.AUDIOSAMPLE;
            UNCPATH.Text = song.UNCPATH;
            belongingIp.Text = song.belongingIp;

            // Resets the size box, its Modified flag and lengBit before parsing. A missing or
            // unparsable size therefore leaves an empty box and a remainder of 0, not the previous
            // file's values.
            this.FileLeng.Text = "";
            this.FileLeng.Modified = false;
            this.lengBit = 0;
            if (song.FileLeng != null && song.FileLeng != "")
            {
                try
                {
                    // Splits the byte count into whole KB plus leftover bytes. For 1,050,000:
                    // Kbyte = 1025, lengBit = 1,050,000 − 1025 × 1024 = 400, and the box shows
                    // "1,025". The "0,0" format gives at least two digits, so 5 KB shows as "05",
                    // which still parses back as 5.
                    long length = long.Parse(song.FileLeng);
                    long Kbyte = length / 1024;
                    this.lengBit = length - (Kbyte * 1024);
                    this.FileLeng.Text = string.Format("{0:0,0}", Kbyte);

                }
                catch (Exception ex)
                {
                    // If the size cannot be parsed, the message is kept in msg and the size box
                    // stays empty.
                    this.msg = ex.Message;
                }

            }

        }



        /// <summary>
        /// 显示歌星头文件
        /// </summary>
        /// <param name="star"></param>
        private void ShowStar(Star star)
        {
            // A null Actor is the only thing that stops the copy. In that case all six star boxes
            // keep the previous file's values.
            if (star.Actor == null)
            {
                return;
            }
            this.txtStarActor.Text = star.Actor;
            this.txtStarArea.Text = star.Area;
            // Selects the category entry whose Value equals star.Sex. If none matches, the
            // selection does not show that code.
            this.txtStarSex.SelectedValue = star.Sex;
            this.txtStarBiHua.Text = star.BiHua;
            this.txtStarHotHit.Text = star.Hothit;
            this.txtStarQindex.Text = star.Qindex;
        }

        /// <summary>
        /// Copies every box into a new SongHead, field for field, in the same order ShowHead fills
        /// them, so the two methods must be changed together.
        /// </summary>
        private SongHead GetHead()
        {
            SongHead song = new SongHead();
            song.ID = this.txtID.Text;
            song.GlodID = this.txtGoldID.Text;
            song.SingName = this.txtSingName.Text;
            song.Singer = this.txtSinger.Text;
            song.Language = this.txtLanguage.Text;
            song.LengThes = this.txtLengthes.Text;
            song.TYpe = this.txtType.Text;
            song.DiskName = this.txtDiskName.Text;
            song.File_Loca = this.txtFile_Loca.Text;
            //注意和数据导出对应一致
            song.Area = this.txtArea.Text;
            song.MtvOrVcd = this.txtMtvOrVcd.Text;
            song.sex = this.txtSex.Text;
            song.temp = this.txtTemp.Text;
            song.Qindex = this.txtQindex.Text;
            song.Hothit = this.txtHothit.Text;
            song.BiHuai = this.txtBiHuai.Text;
            song.data = this.Textdata.Text;
            song.Anlog = this.Anlog.Text;
            song.Digital = this.Digital.Text;
            song.CodeFormat = this.CodeFormat.Text;
            song.Programbitrate = this.Programbitrate.Text;
            song.VIDEOResolution = this.VIDEOResolution.Text;
            song.VIDEOFORMAT = this.VIDEOFORMAT.Text;
            song.AUDIOFORMAT = this.AUDIOFORMAT.Text;
            song.AUDIOCHANEL = this.AUDIOCHANEL.Text;
            song.AUDIOBITS = this.AUDIOBITS.Text;
            song.AUDIOSAMPLE = this.AUDIOSAMPLE.Text;
            song.UNCPATH = this.UNCPATH.Text;
            song.belongingIp = this.belongingIp.Text;
            // An empty size box leaves song.FileLeng unset in the new SongHead instead of writing
            // a zero.
            if (FileLeng.Text != "")
            {
                try
                {
                    // This reverses ShowHead. "1,025" becomes 1025 × 1024 + 400 = 1,050,000. Only
                    // commas are removed before parsing. lengBit, the remainder from the file
                    // shown last, is added only while the box holds the value ShowHead put there.
                    // If parsing fails, msg holds the reason and writeSong writes nothing.
                    song.FileLeng = (long.Parse(FileLeng.Text.Replace(",", "")) * 1024 + (FileLeng.Modified ? 0 : this.lengBit)).ToString();
                }
                catch (Exception ex)
                {
                    this.msg = ex.Message;
                }

            }

            return song;

        }

        /// <summary>
        /// (string)SelectedValue is null when nothing is selected, so Sex is then written as null.
        /// </summary>
        private Star GetStar()
        {
            Star star = new Star();
            star.Actor = this.txtStarActor.Text;
            star.Area = this.txtStarArea.Text;
            star.BiHua = this.txtStarBiHua.Text;
            star.Hothit = this.txtStarHotHit.Text;
            star.Qindex = this.txtStarQindex.Text;
            star.Sex = (string)this.txtStarSex.SelectedValue;

            return star;
        }
        /// <summary>
        /// 获取歌头信息
        /// </summary>
        /// <param name="path">路径</param>
        /// <returns>剔除了非法数据的歌头信息</returns>
        private ArrayList GetSongHeads(string path)
        {
            // Gathers every accepted head of one directory in memory before any database write, so
            // memory use grows with the number of files.
            ArrayList songList = new ArrayList();


            // Like the tree view, this looks only at the top level of path, not at subfolders.
            foreach (string filePath in Directory.GetFiles(path, "*.mpg"))
            {
                // Drops the first three characters and the trailing ".mpg". For "D:\0123.mpg",
                // length 11, Substring(3, 4) gives "0123". This assumes a path of the form
                // "X:\name.mpg".
                string fileName = filePath.Substring(3, filePath.Length - 7); //去掉前3位字符


                SongHead song = new SongHead();

                //非法数据剔除
                if (Module1.bCheck)
                {
                    if ((!fileName.StartsWith("0") && (!fileName.StartsWith("9"))))
                    {
                        song = Module1.cls.ReadFile(filePath);
                    }
                }
                else
                {
                    song = Module1.cls.ReadFile(filePath);
                }

                // Only heads with a non-empty ID are collected. Skipped files and reads that
                // return no ID are dropped here.
                if (song.ID != null && song.ID != "")
                {
                    songList.Add(song);
                    //在任务列表中显示记录
                    SetText("歌头文件正在导入缓存：" + filePath);
                }


            }

            return songList;//歌头对象列表
        }

        /// <summary>
        /// 按列表方式导出，歌头数量不大可采用
        /// </summary>
        private void ExportAccessByList()
        {
            // The export runs on a worker thread created in Export, so labMsg and ProgressBar1
            // are changed through SetText and SetProgressBarVisi, on the UI thread.

            string saveFilePath = this.saveAccessPath;
            // Runs on the thread started by Export. saveAccessPath and exportDisk were set by
            // button1_Click before that thread began.
            cls_Access access = new cls_Access(saveFilePath);//构建一个数据库，并写入数据

            ArrayList songHeads = new ArrayList(); //创建非列表类，参考http://msdn.microsoft.com/zh-cn/library/system.collections.arraylist(v=vs.110).aspx
            string path = this.exportDisk; //硬盘路径

            //创建Access数据库，并且创歌曲表
            if (access.CreateDatabase(saveFilePath) &&
                access.CreateTable("90005"))
            {

                SetText("正在导出数据...");

                // An empty drive means the export button was pressed before any drive was chosen
                // in ComboBox1. Every fixed drive is then exported into the same database.
                if (path != "")
                {
                    //导出指定硬盘
                    songHeads = GetSongHeads(path);
                    SetText(path + "缓存正在写入数据库...");
                    if (!access.AddByList(songHeads))
                    {
                        MessageBox.Show(path + "导出失败!原因：" + access.msg);
                        Module1.logs.WriteMsg(path + "导出失败!原因：" + access.msg);
                    }
                    else
                    {
                        MessageBox.Show(path + "导出成功!");
                        Module1.logs.WriteMsg(path + "导出成功!");
                    }
                }
                else
                {
                    DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            // Each drive gets its own list, add and message. A failure on one
                            // drive does not stop the loop, and later drives are still tried.
                            songHeads.Clear();
                            songHeads = GetSongHeads(drive.Name);
                            SetText(drive.Name + "缓存正在写入数据库...");
                            if (!access.AddByList(songHeads))
                            {
                                MessageBox.Show(drive.Name + "导出失败!原因：" + access.msg);
                                Module1.logs.WriteMsg(drive.Name + "导出失败!原因：" + access.msg);
                            }
                            else
                            {
                                MessageBox.Show(drive.Name + "导出成功!");
                                Module1.logs.WriteMsg(drive.Name + "导出成功!");
                            }

                        }

                    }
                }

            }
            else
            {
                // A failed creation reports access.Message, hides the progress controls and
                // returns before any scan.
                MessageBox.Show(saveFilePath + "创建失败!原因：" + access.Message);
                Module1.logs.WriteMsg(saveFilePath + "创建失败!原因：" + access.Message);
                SetProgressBarVisi();
                return;
            }

            SetProgressBarVisi();
        }

        /// <summary>
        /// 按文件方式导出。需整理80GBF分区数据库文件
        /// </summary>
        private void ExportAccess()
        {
            // Unlike ExportAccessByList, no heads are collected here. Each drive path goes to
            // access.AddByFile, which does its own reading, and Module1.bCheck is passed on as
            // IsNotWrite.
            string saveFilePath = this.saveAccessPath;
            cls_Access access = new cls_Access(saveFilePath);//构建一个数据库，并写入数据
            access.IsNotWrite = Module1.bCheck;

            string path = this.exportDisk;

            //创建Access数据库，并且创歌曲表
            if (access.CreateDatabase(saveFilePath) &&
                access.CreateTable("90005"))
            {

                SetText("正在导出数据...");
                //硬盘处理
                if (path != "")
                {
                    if (!access.AddByFile(path))
                    {
                        MessageBox.Show(path + "导出失败!原因：" + access.msg);
                        Module1.logs.WriteMsg(path + "导出失败!原因：" + access.msg);
                    }
                    else
                    {
                        MessageBox.Show(path + "导出成功!");
                        Module1.logs.WriteMsg(path + "导出成功!");
                    }
                }
                else
                {
                    //没有指定分区的处理，默认本地硬盘所有
                    DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
                    // Each fixed drive is tried in turn, and the result of each one is reported
                    // and logged separately.
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            if (!access.AddByFile(drive.Name))
                            {
                                MessageBox.Show(drive.Name + "导出失败!原因：" + access.msg);
                                Module1.logs.WriteMsg(drive.Name + "导出失败!原因：" + access.msg);
                            }
                            else
                            {
                                MessageBox.Show(drive.Name + "导出成功!");
                                Module1.logs.WriteMsg(drive.Name + "导出成功!");
                            }
                        }

                    }

                }

            }
            else
            {
                MessageBox.Show(saveFilePath + "创建失败!原因：" + access.Message);
                Module1.logs.WriteMsg(saveFilePath + "创建失败!原因：" + access.Message);
                SetProgressBarVisi();
                return;
            }

            SetProgressBarVisi();
        }

        /// <summary>
        /// 按列表方式导出(标准数据库)，适合于方便的处理程序，一般不推荐使用。
        /// </summary>
        private void StandardExportAccessByList()
        {
            // Builds the standard table through CreateStandardTable and passes each drive path to
            // AddStandardByFile, with the same drive handling and IsNotWrite setting as
            // ExportAccess.
            string saveFilePath = this.saveAccessPath;
            cls_Access access = new cls_Access(saveFilePath);//构建一个数据库，并写入数据
            access.IsNotWrite = Module1.bCheck;

            string path = this.exportDisk;

            //创建Access数据库，并且创歌曲表
            if (access.CreateDatabase(saveFilePath) && access.CreateStandardTable("90005"))
            {
                SetText("正在导出数据...");
                if (path != "")
                {
                    if (!access.AddStandardByFile(path))
                    {
                        MessageBox.Show(path + "导出失败!原因：" + access.msg);
                        Module1.logs.WriteMsg(path + "导出失败!原因：" + access.msg);
                    }
                    else
                    {
                        MessageBox.Show(path + "导出成功!");
                        Module1.logs.WriteMsg(path + "导出成功!");
                    }
                }
                else
                {
                    DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
                    foreach (DriveInfo drive in drives)
                    {
                        if (drive.DriveType == DriveType.Fixed)
                        {
                            if (!access.AddStandardByFile(drive.Name))
                            {
                                MessageBox.Show(drive.Name + "导出失败!原因：" + access.msg);
                                Module1.logs.WriteMsg(drive.Name + "导出失败!原因：" + access.msg);
                            }
                            else
                            {
                                MessageBox.Show(drive.Name + "导出成功!");
                                Module1.logs.WriteMsg(drive.Name + "导出成功!");
                            }
                        }
                    }
                }

            }
            else
            {
                MessageBox.Show(saveFilePath + "创建失败!原因：" + access.Message);
                Module1.logs.WriteMsg(saveFilePath + "创建失败!原因：" + access.Message);
                SetProgressBarVisi();
                return;
            }

            SetProgressBarVisi();
        }

        /// <summary>
        /// 导出1:全部字段。目前字段数量不多，只有一种类别
        /// </summary>
        private void Export()
        {
            // Thread必须为无参数方法.参考：http://msdn.microsoft.com/zh-cn/library/system.threading.thread(v=vs.110).aspx
            Thread th = new Thread(ExportAccessByList);
            // ThreadStart needs a method with no parameters, so the target path and disk are read
            // from saveAccessPath and exportDisk inside the worker. The thread is not joined:
            // button1_Click returns at once while the export is still running.
            th.Start();
        }

        /// <summary>
        /// 导出2:标准字段（兼容标准数据库）。
        /// </summary>
        private void StandardExport()
        {
            // Thread必须为无参数方法.参考：http://msdn.microsoft.com/zh-cn/library/system.threading.thread(v=vs.110).aspx
            Thread th = new Thread(StandardExportAccessByList);
            // Its worker reads saveAccessPath and exportDisk just like Export's does. The thread
            // is a foreground thread by default, so the process keeps running until the export
            // ends, even after the form closes.
            th.Start();
        }

        #endregion



        #region 公共处理

        /// <summary>
        /// Has no body. btnpath's real work runs in Btn_Click, which InitEvent also attaches, so a
        /// click fires both handlers.
        /// </summary>
        private void btnpath_Click(object sender, EventArgs e)
        {

        }

        #endregion

        #region 重载 系统函数

        /// <summary>
        /// components stays null unless the designer adds container-owned components, so only the
        /// base form disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 抽象成员
        #endregion

        #region 排序成员

        /// <summary>
        /// 选择导出完整数据库
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //调用保存导出的数据

            SaveFileDialog dialog = new SaveFileDialog();
            // Only .mdb files are offered. The chosen name is passed to cls_Access as the database
            // to create.
            dialog.Filter = "ACCESS数据库(*.mdb)|*.mdb";
            dialog.Title = "导出到Access";
            dialog.RestoreDirectory = false; //禁止记忆恢复功能，防止记页功能，有些应用可用到
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Both fields are written on the UI thread before the worker starts, because a
                // ThreadStart method takes no arguments and reads them instead.
                saveAccessPath = dialog.FileName;
                exportDisk = ComboBox1.Text;
                // The progress bar uses Marquee style, so it only signals that work is running,
                // and SetProgressBarVisi hides it again.
                ProgressBar1.Visible = true;
                labMsg.Visible = true;
                Export();
            }

        }

        /// <summary>
        /// 选择导出标准数据库
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "ACCESS数据库(*.mdb)|*.mdb";
            dialog.Title = "导出到Access";
            dialog.RestoreDirectory = false; //禁止记忆恢复功能，防止记页功能，有些应用可用到
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Same setup as button1_Click, except that StandardExport starts the worker that
                // writes the standard table.
                saveAccessPath = dialog.FileName;
                exportDisk = ComboBox1.Text;
                ProgressBar1.Visible = true;
                labMsg.Visible = true;
                this.StandardExport();
            }
        }

        #endregion

        #region 窗体设计

        /// <summary>
        /// Builds and lays out the form. ComboBox1, TVSong, button1, button2 and btnpath get their
        /// handlers here, while btnCancel, btnpath and BtnUpdate get Btn_Click from InitEvent.
        /// ProgressBar1, labMsg, txtDiskName and Label10 start hidden, yet ShowHead and GetHead
        /// still fill and read txtDiskName.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShow));
            this.Textdata = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.labMsg = new System.Windows.Forms.Label();
            this.UNCPATH = new System.Windows.Forms.TextBox();
            this.AUDIOBITS = new System.Windows.Forms.TextBox();
            this.AUDIOFORMAT = new System.Windows.Forms.TextBox();
            this.VIDEOResolution = new System.Windows.Forms.TextBox();
            this.CodeFormat = new System.Windows.Forms.TextBox();
            this.Anlog = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FileLeng = new System.Windows.Forms.TextBox();
            this.belongingIp = new System.Windows.Forms.TextBox();
            this.AUDIOSAMPLE = new System.Windows.Forms.TextBox();
            this.AUDIOCHANEL = new System.Windows.Forms.TextBox();
            this.VIDEOFORMAT = new System.Windows.Forms.TextBox();
            this.Programbitrate = new System.Windows.Forms.TextBox();
            this.Digital = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtBiHuai = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.btnpath = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtHothit = new System.Windows.Forms.TextBox();
            this.Label17 = new System.Windows.Forms.Label();
            this.txtQindex = new System.Windows.Forms.TextBox();
            this.labQindex = new System.Windows.Forms.Label();
            this.txtTemp = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.txtSex = new System.Windows.Forms.TextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.txtMtvOrVcd = new System.Windows.Forms.TextBox();
            this.labMtvOrVcd = new System.Windows.Forms.Label();
            this.txtArea = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.txtFile_Loca = new System.Windows.Forms.TextBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.txtDiskName = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.txtLengthes = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtLanguage = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtSinger = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtSingName = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtGoldID = new System.Windows.Forms.TextBox();
            this.LabGlodID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.LabID = new System.Windows.Forms.Label();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.TVSong = new System.Windows.Forms.TreeView();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.GP = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtStarArea = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtStarHotHit = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtStarBiHua = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtStarQindex = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtStarActor = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtStarSex = new System.Windows.Forms.ComboBox();
            this.GroupBox2.SuspendLayout();
            this.GP.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Textdata
            // 
            this.Textdata.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Textdata.Location = new System.Drawing.Point(130, 256);
            this.Textdata.MaxLength = 10;
            this.Textdata.Name = "Textdata";
            this.Textdata.Size = new System.Drawing.Size(144, 21);
            this.Textdata.TabIndex = 42;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.ProgressBar1);
            this.GroupBox2.Controls.Add(this.labMsg);
            this.GroupBox2.Controls.Add(this.UNCPATH);
            this.GroupBox2.Controls.Add(this.AUDIOBITS);
            this.GroupBox2.Controls.Add(this.AUDIOFORMAT);
            this.GroupBox2.Controls.Add(this.VIDEOResolution);
            this.GroupBox2.Controls.Add(this.CodeFormat);
            this.GroupBox2.Controls.Add(this.Anlog);
            this.GroupBox2.Controls.Add(this.label26);
            this.GroupBox2.Controls.Add(this.label24);
            this.GroupBox2.Controls.Add(this.label22);
            this.GroupBox2.Controls.Add(this.label20);
            this.GroupBox2.Controls.Add(this.label18);
            this.GroupBox2.Controls.Add(this.label4);
            this.GroupBox2.Controls.Add(this.FileLeng);
            this.GroupBox2.Controls.Add(this.belongingIp);
            this.GroupBox2.Controls.Add(this.AUDIOSAMPLE);
            this.GroupBox2.Controls.Add(this.AUDIOCHANEL);
            this.GroupBox2.Controls.Add(this.VIDEOFORMAT);
            this.GroupBox2.Controls.Add(this.Programbitrate);
            this.GroupBox2.Controls.Add(this.Digital);
            this.GroupBox2.Controls.Add(this.label28);
            this.GroupBox2.Controls.Add(this.Textdata);
            this.GroupBox2.Controls.Add(this.label27);
            this.GroupBox2.Controls.Add(this.label25);
            this.GroupBox2.Controls.Add(this.label23);
            this.GroupBox2.Controls.Add(this.label21);
            this.GroupBox2.Controls.Add(this.label19);
            this.GroupBox2.Controls.Add(this.label16);
            this.GroupBox2.Controls.Add(this.Label2);
            this.GroupBox2.Controls.Add(this.txtBiHuai);
            this.GroupBox2.Controls.Add(this.Label13);
            this.GroupBox2.Controls.Add(this.btnpath);
            this.GroupBox2.Controls.Add(this.txtPath);
            this.GroupBox2.Controls.Add(this.Label1);
            this.GroupBox2.Controls.Add(this.txtHothit);
            this.GroupBox2.Controls.Add(this.Label17);
            this.GroupBox2.Controls.Add(this.txtQindex);
            this.GroupBox2.Controls.Add(this.labQindex);
            this.GroupBox2.Controls.Add(this.txtTemp);
            this.GroupBox2.Controls.Add(this.Label15);
            this.GroupBox2.Controls.Add(this.txtSex);
            this.GroupBox2.Controls.Add(this.Label14);
            this.GroupBox2.Controls.Add(this.txtMtvOrVcd);
            this.GroupBox2.Controls.Add(this.labMtvOrVcd);
            this.GroupBox2.Controls.Add(this.txtArea);
            this.GroupBox2.Controls.Add(this.Label12);
            this.GroupBox2.Controls.Add(this.txtFile_Loca);
            this.GroupBox2.Controls.Add(this.Label11);
            this.GroupBox2.Controls.Add(this.txtDiskName);
            this.GroupBox2.Controls.Add(this.Label10);
            this.GroupBox2.Controls.Add(this.txtType);
            this.GroupBox2.Controls.Add(this.Label9);
            this.GroupBox2.Controls.Add(this.txtLengthes);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.txtLanguage);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.txtSinger);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.txtSingName);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.txtGoldID);
            this.GroupBox2.Controls.Add(this.LabGlodID);
            this.GroupBox2.Controls.Add(this.txtID);
            this.GroupBox2.Controls.Add(this.LabID);
            this.GroupBox2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.GroupBox2.Location = new System.Drawing.Point(232, 21);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(553, 475);
            this.GroupBox2.TabIndex = 5;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "头文件明细";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(22, 191);
            this.ProgressBar1.Minimum = 20;
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(318, 26);
            this.ProgressBar1.Step = 40;
            this.ProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar1.TabIndex = 32;
            this.ProgressBar1.Value = 40;
            this.ProgressBar1.Visible = false;
            // 
            // labMsg
            // 
            this.labMsg.Font = new System.Drawing.Font("宋体", 10F);
            this.labMsg.ForeColor = System.Drawing.Color.DarkRed;
            this.labMsg.Location = new System.Drawing.Point(22, 217);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(318, 24);
            this.labMsg.TabIndex = 31;
            this.labMsg.Text = "正在更新...";
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labMsg.Visible = false;
            // 
            // UNCPATH
            // 
            this.UNCPATH.ImeMode = System.Windows.Forms.ImeMode.On;
            this.UNCPATH.Location = new System.Drawing.Point(402, 412);
            this.UNCPATH.MaxLength = 50;
            this.UNCPATH.Name = "UNCPATH";
            this.UNCPATH.Size = new System.Drawing.Size(144, 21);
            this.UNCPATH.TabIndex = 44;
            // 
            // AUDIOBITS
            // 
            this.AUDIOBITS.ImeMode = System.Windows.Forms.ImeMode.On;
            this.AUDIOBITS.Location = new System.Drawing.Point(402, 386);
            this.AUDIOBITS.MaxLength = 20;
            this.AUDIOBITS.Name = "AUDIOBITS";
            this.AUDIOBITS.Size = new System.Drawing.Size(144, 21);
            this.AUDIOBITS.TabIndex = 44;
            // 
            // AUDIOFORMAT
            // 
            this.AUDIOFORMAT.ImeMode = System.Windows.Forms.ImeMode.On;
            this.AUDIOFORMAT.Location = new System.Drawing.Point(402, 359);
            this.AUDIOFORMAT.MaxLength = 20;
            this.AUDIOFORMAT.Name = "AUDIOFORMAT";
            this.AUDIOFORMAT.Size = new System.Drawing.Size(144, 21);
            this.AUDIOFORMAT.TabIndex = 44;
            // 
            // VIDEOResolution
            // 
            this.VIDEOResolution.ImeMode = System.Windows.Forms.ImeMode.On;
            this.VIDEOResolution.Location = new System.Drawing.Point(402, 335);
            this.VIDEOResolution.MaxLength = 20;
            this.VIDEOResolution.Name = "VIDEOResolution";
            this.VIDEOResolution.Size = new System.Drawing.Size(144, 21);
            this.VIDEOResolution.TabIndex = 44;
            // 
            // CodeFormat
            // 
            this.CodeFormat.ImeMode = System.Windows.Forms.ImeMode.On;
            this.CodeFormat.Location = new System.Drawing.Point(402, 310);
            this.CodeFormat.MaxLength = 20;
            this.CodeFormat.Name = "CodeFormat";
            this.CodeFormat.Size = new System.Drawing.Size(144, 21);
            this.CodeFormat.TabIndex = 44;
            // 
            // Anlog
            // 
            this.Anlog.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Anlog.Location = new System.Drawing.Point(402, 280);
            this.Anlog.MaxLength = 20;
            this.Anlog.Name = "Anlog";
            this.Anlog.Size = new System.Drawing.Size(144, 21);
            this.Anlog.TabIndex = 44;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(340, 415);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 43;
            this.label26.Text = "绝对路径:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(340, 389);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 12);
            this.label24.TabIndex = 43;
            this.label24.Text = "声音位数:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(340, 362);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 43;
            this.label22.Text = "音频格式:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(328, 338);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 12);
            this.label20.TabIndex = 43;
            this.label20.Text = "节目分辨率:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(340, 313);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 12);
            this.label18.TabIndex = 43;
            this.label18.Text = "节目格式:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 283);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "原唱声轨:";
            // 
            // FileLeng
            // 
            this.FileLeng.ImeMode = System.Windows.Forms.ImeMode.On;
            this.FileLeng.Location = new System.Drawing.Point(130, 440);
            this.FileLeng.MaxLength = 20;
            this.FileLeng.Name = "FileLeng";
            this.FileLeng.Size = new System.Drawing.Size(144, 21);
            this.FileLeng.TabIndex = 42;
            // 
            // belongingIp
            // 
            this.belongingIp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.belongingIp.Location = new System.Drawing.Point(130, 416);
            this.belongingIp.MaxLength = 20;
            this.belongingIp.Name = "belongingIp";
            this.belongingIp.Size = new System.Drawing.Size(144, 21);
            this.belongingIp.TabIndex = 42;
            // 
            // AUDIOSAMPLE
            // 
            this.AUDIOSAMPLE.ImeMode = System.Windows.Forms.ImeMode.On;
            this.AUDIOSAMPLE.Location = new System.Drawing.Point(130, 388);
            this.AUDIOSAMPLE.MaxLength = 10;
            this.AUDIOSAMPLE.Name = "AUDIOSAMPLE";
            this.AUDIOSAMPLE.Size = new System.Drawing.Size(144, 21);
            this.AUDIOSAMPLE.TabIndex = 42;
            // 
            // AUDIOCHANEL
            // 
            this.AUDIOCHANEL.ImeMode = System.Windows.Forms.ImeMode.On;
            this.AUDIOCHANEL.Location = new System.Drawing.Point(130, 362);
            this.AUDIOCHANEL.MaxLength = 10;
            this.AUDIOCHANEL.Name = "AUDIOCHANEL";
            this.AUDIOCHANEL.Size = new System.Drawing.Size(144, 21);
            this.AUDIOCHANEL.TabIndex = 42;
            // 
            // VIDEOFORMAT
            // 
            this.VIDEOFORMAT.ImeMode = System.Windows.Forms.ImeMode.On;
            this.VIDEOFORMAT.Location = new System.Drawing.Point(130, 335);
            this.VIDEOFORMAT.MaxLength = 20;
            this.VIDEOFORMAT.Name = "VIDEOFORMAT";
            this.VIDEOFORMAT.Size = new System.Drawing.Size(144, 21);
            this.VIDEOFORMAT.TabIndex = 42;
            // 
            // Programbitrate
            // 
            this.Programbitrate.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Programbitrate.Location = new System.Drawing.Point(130, 311);
            this.Programbitrate.MaxLength = 20;
            this.Programbitrate.Name = "Programbitrate";
            this.Programbitrate.Size = new System.Drawing.Size(144, 21);
            this.Programbitrate.TabIndex = 42;
            // 
            // Digital
            // 
            this.Digital.ImeMode = System.Windows.Forms.ImeMode.On;
            this.Digital.Location = new System.Drawing.Point(130, 286);
            this.Digital.MaxLength = 20;
            this.Digital.Name = "Digital";
            this.Digital.Size = new System.Drawing.Size(144, 21);
            this.Digital.TabIndex = 42;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(20, 445);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(107, 12);
            this.label28.TabIndex = 41;
            this.label28.Text = "歌曲文件大小(KB):";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 421);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(119, 12);
            this.label27.TabIndex = 41;
            this.label27.Text = "歌曲所在的服务器IP:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(42, 393);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 12);
            this.label25.TabIndex = 41;
            this.label25.Text = "声音采样屏率:";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(54, 367);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 12);
            this.label23.TabIndex = 41;
            this.label23.Text = "节目声道数:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(66, 340);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(59, 12);
            this.label21.TabIndex = 41;
            this.label21.Text = "视频格式:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(66, 316);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 12);
            this.label19.TabIndex = 41;
            this.label19.Text = "节目码流:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(66, 291);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 12);
            this.label16.TabIndex = 41;
            this.label16.Text = "伴唱声轨:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(66, 260);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(59, 12);
            this.Label2.TabIndex = 41;
            this.Label2.Text = "发行日期:";
            // 
            // txtBiHuai
            // 
            this.txtBiHuai.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtBiHuai.Location = new System.Drawing.Point(402, 253);
            this.txtBiHuai.MaxLength = 5;
            this.txtBiHuai.Name = "txtBiHuai";
            this.txtBiHuai.Size = new System.Drawing.Size(144, 21);
            this.txtBiHuai.TabIndex = 40;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(304, 256);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(95, 12);
            this.Label13.TabIndex = 39;
            this.Label13.Text = "歌曲首字笔划数:";
            // 
            // btnpath
            // 
            this.btnpath.Location = new System.Drawing.Point(449, 20);
            this.btnpath.Name = "btnpath";
            this.btnpath.Size = new System.Drawing.Size(97, 23);
            this.btnpath.TabIndex = 34;
            this.btnpath.Text = "<<<";
            this.btnpath.UseVisualStyleBackColor = true;
            this.btnpath.Click += new System.EventHandler(this.btnpath_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(97, 21);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(346, 21);
            this.txtPath.TabIndex = 1;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(40, 25);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(53, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "文件名称";
            // 
            // txtHothit
            // 
            this.txtHothit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtHothit.Location = new System.Drawing.Point(402, 223);
            this.txtHothit.MaxLength = 11;
            this.txtHothit.Name = "txtHothit";
            this.txtHothit.Size = new System.Drawing.Size(144, 21);
            this.txtHothit.TabIndex = 31;
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(304, 223);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(95, 12);
            this.Label17.TabIndex = 30;
            this.Label17.Text = "是否显示排行榜:";
            // 
            // txtQindex
            // 
            this.txtQindex.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtQindex.Location = new System.Drawing.Point(130, 226);
            this.txtQindex.MaxLength = 16;
            this.txtQindex.Name = "txtQindex";
            this.txtQindex.Size = new System.Drawing.Size(144, 21);
            this.txtQindex.TabIndex = 29;
            // 
            // labQindex
            // 
            this.labQindex.AutoSize = true;
            this.labQindex.Location = new System.Drawing.Point(66, 231);
            this.labQindex.Name = "labQindex";
            this.labQindex.Size = new System.Drawing.Size(59, 12);
            this.labQindex.TabIndex = 28;
            this.labQindex.Text = "歌曲简拼:";
            // 
            // txtTemp
            // 
            this.txtTemp.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtTemp.Location = new System.Drawing.Point(402, 193);
            this.txtTemp.MaxLength = 12;
            this.txtTemp.Name = "txtTemp";
            this.txtTemp.Size = new System.Drawing.Size(144, 21);
            this.txtTemp.TabIndex = 27;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(316, 193);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(83, 12);
            this.Label15.TabIndex = 26;
            this.Label15.Text = "歌曲点击计数:";
            // 
            // txtSex
            // 
            this.txtSex.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSex.Location = new System.Drawing.Point(130, 199);
            this.txtSex.MaxLength = 5;
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(144, 21);
            this.txtSex.TabIndex = 25;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(66, 204);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(59, 12);
            this.Label14.TabIndex = 24;
            this.Label14.Text = "合唱类型:";
            // 
            // txtMtvOrVcd
            // 
            this.txtMtvOrVcd.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtMtvOrVcd.Location = new System.Drawing.Point(402, 166);
            this.txtMtvOrVcd.MaxLength = 16;
            this.txtMtvOrVcd.Name = "txtMtvOrVcd";
            this.txtMtvOrVcd.Size = new System.Drawing.Size(144, 21);
            this.txtMtvOrVcd.TabIndex = 23;
            // 
            // labMtvOrVcd
            // 
            this.labMtvOrVcd.AutoSize = true;
            this.labMtvOrVcd.Location = new System.Drawing.Point(280, 169);
            this.labMtvOrVcd.Name = "labMtvOrVcd";
            this.labMtvOrVcd.Size = new System.Drawing.Size(119, 12);
            this.labMtvOrVcd.TabIndex = 22;
            this.labMtvOrVcd.Text = "声道设置和歌曲类型:";
            // 
            // txtArea
            // 
            this.txtArea.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtArea.Location = new System.Drawing.Point(130, 172);
            this.txtArea.MaxLength = 12;
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(144, 21);
            this.txtArea.TabIndex = 21;
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(66, 176);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(59, 12);
            this.Label12.TabIndex = 20;
            this.Label12.Text = "歌曲音量:";
            // 
            // txtFile_Loca
            // 
            this.txtFile_Loca.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtFile_Loca.Location = new System.Drawing.Point(402, 142);
            this.txtFile_Loca.MaxLength = 20;
            this.txtFile_Loca.Name = "txtFile_Loca";
            this.txtFile_Loca.Size = new System.Drawing.Size(144, 21);
            this.txtFile_Loca.TabIndex = 19;
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(340, 142);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(59, 12);
            this.Label11.TabIndex = 18;
            this.Label11.Text = "歌曲路径:";
            // 
            // txtDiskName
            // 
            this.txtDiskName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtDiskName.Location = new System.Drawing.Point(401, 440);
            this.txtDiskName.Name = "txtDiskName";
            this.txtDiskName.Size = new System.Drawing.Size(144, 21);
            this.txtDiskName.TabIndex = 17;
            this.txtDiskName.Visible = false;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(346, 443);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(53, 12);
            this.Label10.TabIndex = 16;
            this.Label10.Text = "DiskName";
            this.Label10.Visible = false;
            // 
            // txtType
            // 
            this.txtType.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtType.Location = new System.Drawing.Point(402, 115);
            this.txtType.MaxLength = 20;
            this.txtType.Name = "txtType";
            this.txtType.Size = new System.Drawing.Size(144, 21);
            this.txtType.TabIndex = 15;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(340, 118);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(59, 12);
            this.Label9.TabIndex = 14;
            this.Label9.Text = "歌曲类型:";
            // 
            // txtLengthes
            // 
            this.txtLengthes.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLengthes.Location = new System.Drawing.Point(130, 145);
            this.txtLengthes.MaxLength = 12;
            this.txtLengthes.Name = "txtLengthes";
            this.txtLengthes.Size = new System.Drawing.Size(144, 21);
            this.txtLengthes.TabIndex = 13;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(66, 147);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(59, 12);
            this.Label8.TabIndex = 12;
            this.Label8.Text = "歌曲字数:";
            // 
            // txtLanguage
            // 
            this.txtLanguage.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtLanguage.Location = new System.Drawing.Point(402, 85);
            this.txtLanguage.MaxLength = 20;
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new System.Drawing.Size(144, 21);
            this.txtLanguage.TabIndex = 11;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(364, 91);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(35, 12);
            this.Label7.TabIndex = 10;
            this.Label7.Text = "语别:";
            // 
            // txtSinger
            // 
            this.txtSinger.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSinger.Location = new System.Drawing.Point(130, 118);
            this.txtSinger.Name = "txtSinger";
            this.txtSinger.Size = new System.Drawing.Size(144, 21);
            this.txtSinger.TabIndex = 9;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(78, 120);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(47, 12);
            this.Label6.TabIndex = 8;
            this.Label6.Text = "演唱者:";
            // 
            // txtSingName
            // 
            this.txtSingName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtSingName.Location = new System.Drawing.Point(402, 61);
            this.txtSingName.Name = "txtSingName";
            this.txtSingName.Size = new System.Drawing.Size(144, 21);
            this.txtSingName.TabIndex = 7;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(340, 65);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(59, 12);
            this.Label5.TabIndex = 6;
            this.Label5.Text = "歌曲名字:";
            // 
            // txtGoldID
            // 
            this.txtGoldID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtGoldID.Location = new System.Drawing.Point(130, 91);
            this.txtGoldID.MaxLength = 20;
            this.txtGoldID.Name = "txtGoldID";
            this.txtGoldID.Size = new System.Drawing.Size(144, 21);
            this.txtGoldID.TabIndex = 5;
            // 
            // LabGlodID
            // 
            this.LabGlodID.AutoSize = true;
            this.LabGlodID.Location = new System.Drawing.Point(42, 94);
            this.LabGlodID.Name = "LabGlodID";
            this.LabGlodID.Size = new System.Drawing.Size(83, 12);
            this.LabGlodID.TabIndex = 4;
            this.LabGlodID.Text = "全国歌曲编号:";
            // 
            // txtID
            // 
            this.txtID.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtID.Location = new System.Drawing.Point(130, 61);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(144, 21);
            this.txtID.TabIndex = 3;
            // 
            // LabID
            // 
            this.LabID.AutoSize = true;
            this.LabID.Location = new System.Drawing.Point(66, 68);
            this.LabID.Name = "LabID";
            this.LabID.Size = new System.Drawing.Size(59, 12);
            this.LabID.TabIndex = 2;
            this.LabID.Text = "歌曲编号:";
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(50, 26);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(121, 20);
            this.ComboBox1.TabIndex = 35;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(6, 29);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(29, 12);
            this.Label3.TabIndex = 34;
            this.Label3.Text = "硬盘";
            // 
            // TVSong
            // 
            this.TVSong.Location = new System.Drawing.Point(12, 56);
            this.TVSong.Name = "TVSong";
            this.TVSong.Size = new System.Drawing.Size(199, 422);
            this.TVSong.TabIndex = 36;
            this.TVSong.DoubleClick += new System.EventHandler(this.TVSong_DoubleClick);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(793, 511);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(75, 23);
            this.BtnUpdate.TabIndex = 7;
            this.BtnUpdate.Text = "新改/写入";
            this.BtnUpdate.UseVisualStyleBackColor = true;
            // 
            // GP
            // 
            this.GP.Controls.Add(this.TVSong);
            this.GP.Controls.Add(this.ComboBox1);
            this.GP.Controls.Add(this.Label3);
            this.GP.Location = new System.Drawing.Point(12, 12);
            this.GP.Name = "GP";
            this.GP.Size = new System.Drawing.Size(217, 484);
            this.GP.TabIndex = 6;
            this.GP.TabStop = false;
            this.GP.Text = "本地歌曲列表";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(874, 511);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(49, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(683, 511);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(104, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "导出完整数据库";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(572, 511);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 23);
            this.button2.TabIndex = 9;
            this.button2.Tag = "";
            this.button2.Text = "导出标准数据库";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtStarSex);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.txtStarArea);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtStarHotHit);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.txtStarBiHua);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.txtStarQindex);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.txtStarActor);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Location = new System.Drawing.Point(791, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(164, 428);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "文件歌星信息";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 57);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(35, 12);
            this.label34.TabIndex = 55;
            this.label34.Text = "类别:";
            // 
            // txtStarArea
            // 
            this.txtStarArea.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStarArea.Location = new System.Drawing.Point(64, 160);
            this.txtStarArea.MaxLength = 20;
            this.txtStarArea.Name = "txtStarArea";
            this.txtStarArea.Size = new System.Drawing.Size(90, 21);
            this.txtStarArea.TabIndex = 54;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 164);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(59, 12);
            this.label33.TabIndex = 53;
            this.label33.Text = "歌曲数量:";
            // 
            // txtStarHotHit
            // 
            this.txtStarHotHit.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStarHotHit.Location = new System.Drawing.Point(64, 133);
            this.txtStarHotHit.MaxLength = 20;
            this.txtStarHotHit.Name = "txtStarHotHit";
            this.txtStarHotHit.Size = new System.Drawing.Size(90, 21);
            this.txtStarHotHit.TabIndex = 52;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 137);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(47, 12);
            this.label32.TabIndex = 51;
            this.label32.Text = "点击率:";
            // 
            // txtStarBiHua
            // 
            this.txtStarBiHua.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStarBiHua.Location = new System.Drawing.Point(64, 80);
            this.txtStarBiHua.MaxLength = 20;
            this.txtStarBiHua.Name = "txtStarBiHua";
            this.txtStarBiHua.Size = new System.Drawing.Size(90, 21);
            this.txtStarBiHua.TabIndex = 50;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 84);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(35, 12);
            this.label31.TabIndex = 49;
            this.label31.Text = "笔画:";
            // 
            // txtStarQindex
            // 
            this.txtStarQindex.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStarQindex.Location = new System.Drawing.Point(64, 104);
            this.txtStarQindex.MaxLength = 20;
            this.txtStarQindex.Name = "txtStarQindex";
            this.txtStarQindex.Size = new System.Drawing.Size(90, 21);
            this.txtStarQindex.TabIndex = 48;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 108);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(35, 12);
            this.label30.TabIndex = 47;
            this.label30.Text = "简拼:";
            // 
            // txtStarActor
            // 
            this.txtStarActor.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtStarActor.Location = new System.Drawing.Point(64, 21);
            this.txtStarActor.MaxLength = 20;
            this.txtStarActor.Name = "txtStarActor";
            this.txtStarActor.Size = new System.Drawing.Size(90, 21);
            this.txtStarActor.TabIndex = 46;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 25);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(35, 12);
            this.label29.TabIndex = 45;
            this.label29.Text = "歌星:";
            // 
            // txtStarSex
            // 
            this.txtStarSex.FormattingEnabled = true;
            this.txtStarSex.Location = new System.Drawing.Point(64, 52);
            this.txtStarSex.Name = "txtStarSex";
            this.txtStarSex.Size = new System.Drawing.Size(90, 20);
            this.txtStarSex.TabIndex = 57;
            // 
            // frmShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 546);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.BtnUpdate);
            this.Controls.Add(this.GP);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmShow";
            this.Text = "头文件查看修改";
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GP.ResumeLayout(false);
            this.GP.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Null unless designer components need a container. Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.TextBox Textdata;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtBiHuai;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Button btnpath;
        internal System.Windows.Forms.TextBox txtPath;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.TextBox txtHothit;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TextBox txtQindex;
        internal System.Windows.Forms.Label labQindex;
        internal System.Windows.Forms.TextBox txtTemp;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox txtSex;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.TextBox txtMtvOrVcd;
        internal System.Windows.Forms.Label labMtvOrVcd;
        internal System.Windows.Forms.TextBox txtArea;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.TextBox txtFile_Loca;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.TextBox txtDiskName;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox txtType;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtLengthes;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox txtLanguage;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.TextBox txtSinger;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox txtSingName;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtGoldID;
        internal System.Windows.Forms.Label LabGlodID;
        internal System.Windows.Forms.TextBox txtID;
        internal System.Windows.Forms.Label LabID;
        internal System.Windows.Forms.ComboBox ComboBox1;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TreeView TVSong;
        internal System.Windows.Forms.Button BtnUpdate;
        internal System.Windows.Forms.GroupBox GP;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.TextBox AUDIOBITS;
        internal System.Windows.Forms.TextBox AUDIOFORMAT;
        internal System.Windows.Forms.TextBox VIDEOResolution;
        internal System.Windows.Forms.TextBox CodeFormat;
        internal System.Windows.Forms.TextBox Anlog;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.Label label20;
        internal System.Windows.Forms.Label label18;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox AUDIOCHANEL;
        internal System.Windows.Forms.TextBox VIDEOFORMAT;
        internal System.Windows.Forms.TextBox Programbitrate;
        internal System.Windows.Forms.TextBox Digital;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.Label label19;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox AUDIOSAMPLE;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.TextBox UNCPATH;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox belongingIp;
        internal System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button1;
        internal System.Windows.Forms.ProgressBar ProgressBar1;
        internal System.Windows.Forms.Label labMsg;
        internal System.Windows.Forms.TextBox FileLeng;
        internal System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label34;
        internal System.Windows.Forms.TextBox txtStarArea;
        internal System.Windows.Forms.Label label33;
        internal System.Windows.Forms.TextBox txtStarHotHit;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox txtStarBiHua;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox txtStarQindex;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.TextBox txtStarActor;
        internal System.Windows.Forms.Label label29;
        /// <summary>
        /// A ComboBox despite its prefix, bound by InitStarSexCombox to the seven singer
        /// categories.
        /// </summary>
        private System.Windows.Forms.ComboBox txtStarSex;

        /// <summary>
        /// Holds a size parse error from ShowHead or GetHead. writeSong clears it, calls GetHead
        /// and refuses to write if it is set.
        /// </summary>
        private string msg;

        /// <summary>
        /// Bytes below a whole KB of the size last shown, 0 to 1023. GetHead adds it back only
        /// while FileLeng is unedited.
        /// </summary>
        private long lengBit = 0;

        /// <summary>
        /// The .mdb path picked in an export dialog. The UI thread sets it before the worker
        /// starts, and the worker only reads it.
        /// </summary>
        private string saveAccessPath;

        /// <summary>
        /// The disk chosen in ComboBox1 when the export button was pressed, set and read like
        /// saveAccessPath.
        /// </summary>
        private string exportDisk;
    }
}
