/*
 * Collects song-database settings, rebuilds the cached song data on a worker thread, then lists
 * the unmatched songs for searching and export. The OK and check buttons each start one worker,
 * guarded by updateThread. The worker runs UpdateDB, which copies the boxes into the shared
 * Module1 statics and calls Module1.cls.InitDBNotUpdate. UpdateBD then walks every loaded row and
 * writes the rows left without a culture ID to GlodIdError.txt, which SetNuMatchSong loads into
 * the grid. The worker touches controls only through GetValue and the Set* helpers, which marshal
 * to the UI thread.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using SKYWriteSongApp.Clas;

namespace SKYWriteSongApp
{
    public partial class frmDatabase : Form
    {
        /// <summary>
        /// The Load handler is attached here, after InitializeComponent, so frmDatabase_Load can
        /// rely on every control already existing.
        /// </summary>
        public frmDatabase()
        {
            InitializeComponent();
            this.Load += new EventHandler(frmDatabase_Load);
        }


        #region 检测界面显示

        /// <summary>
        /// Signature shared by all the Set* helpers, so each one can hand itself to InvokeIfOpen
        /// and be re-entered on the UI thread.
        /// </summary>
        private delegate void SetTextCallback(string text);
        /// <summary>
        /// Holds the search text of the last hit. button4_Click compares it with the box to decide
        /// whether to continue after the selected row or restart at row 0.
        /// </summary>
        private string search = "";
        /// <summary>
        /// 正在运行的更新线程
        /// </summary>
        private Thread updateThread;

        /// <summary>
        /// 打开文件对话框选择数据库路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPath_Click(object sender, EventArgs e)
        {
            // Only sets the path box. Nothing is loaded until UpdateDB reads txtPath on the worker
            // thread.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "ACCESS数据库(*.mdb)|*.mdb";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtPath.Text = openFileDialog1.FileName;
            }

        }

        /// <summary>
        /// 将原文件复制到程序所在的目录
        /// </summary>
        /// <param name="sourepath">原文件全路径</param>
        /// <returns>如果复制成功为true,否则为false</returns>
        private bool MoveToDllPath(string sourepath)
        {
            // Builds the target as the startup folder plus the source's file name. For example,
            // "D:\data\songs.mdb" gives "\songs.mdb" appended to the folder.
            string fileName = Application.StartupPath + "\\";
            string fileTitle = "";
            // An empty path returns false before any file work. A path without a backslash makes
            // LastIndexOf return -1, and Substring(-1) throws ArgumentOutOfRangeException.
            if (sourepath == "")
            {
                return false;
            }
            // The slice starts at the last backslash, so it keeps that backslash as its first
            // character.
            fileTitle = sourepath.Substring(sourepath.LastIndexOf('\\'));

            // File.Copy without overwrite throws when the target exists, so any older copy is
            // deleted first.
            if (File.Exists(fileName + fileTitle))
            {
                File.Delete(fileName + fileTitle);
            }

            File.Copy(sourepath, fileName + fileTitle);
            return true;
        }

        /// <summary>
        /// 确定进行文件复制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            // 上一次更新还没有完成
            if (updateThread != null && updateThread.IsAlive)
            {
                // Only one worker may run at a time. A click while the previous run is alive is
                // silently ignored, and this same field also guards button3_Click.
                return;
            }

            // The progress bar and message label are shown here on the UI thread. The worker hides
            // them again through SetProgressBarVisi on every exit path of UpdateDB.
            ProgressBar1.Visible = true;
            labMsg.Visible = true;

            // UpdateDBThread closes the form after UpdateDB returns, whether the update succeeded
            // or stopped early.
            updateThread = new Thread(new ThreadStart(this.UpdateDBThread));
            updateThread.Start();
        }

        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.labMsg.InvokeRequired)
            {
                // The helper hands itself back to Invoke with the same text, so the else branch
                // runs on the UI thread.
                SetTextCallback d = new SetTextCallback(SetText);
                InvokeIfOpen(d, text);
            }
            else
            {
                this.labMsg.Text = text;
            }
        }

        /// <summary>
        /// 在界面线程执行；窗口已经关闭时不再执行
        /// </summary>
        private void InvokeIfOpen(Delegate method, string text)
        {
            // Invoke blocks the worker until the UI thread has run the delegate.
            try
            {
                // An InvalidOperationException is swallowed only when the form no longer has a
                // handle, that is, after it was closed mid-run. Any other failure still propagates
                // to the worker.
                this.Invoke(method, new object[] { text });
            }
            catch (InvalidOperationException) when (!this.IsHandleCreated)
            {
                // 取消关闭窗口以后，更新线程继续做完，不再显示
            }
        }

        /// <summary>
        /// 在界面线程读取控件的值
        /// </summary>
        private T GetValue<T>(Func<T> read)
        {
            // Func<T> is a delegate, so Invoke runs read on the UI thread and returns its result
            // as object; the cast restores T. On the UI thread itself, read runs directly.
            if (this.InvokeRequired)
            {
                return (T)this.Invoke(read);
            }
            return read();
        }

        /// <summary>
        /// 显示总的歌曲数
        /// </summary>
        /// <param name="text"></param>
        private void SetTotalSongLabText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.totalSongLab.InvokeRequired)
            {
                // Same self-marshalling pattern as SetText, aimed at the total-count label.
                SetTextCallback d = new SetTextCallback(SetTotalSongLabText);
                InvokeIfOpen(d, text);
            }
            else
            {
                this.totalSongLab.Text = text;
            }
        }

        /// <summary>
        /// 显示总的全国文化歌曲数
        /// </summary>
        /// <param name="text"></param>
        private void SetGoldSongLabbText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.GoldSongLab.InvokeRequired)
            {
                // Same pattern again, aimed at the culture-song count label.
                SetTextCallback d = new SetTextCallback(SetGoldSongLabbText);
                InvokeIfOpen(d, text);
            }
            else
            {
                this.GoldSongLab.Text = text;
            }
        }

        /// <summary>
        /// 隐藏进度条和提示信息
        /// </summary>
        /// <param name="text"></param>
        private void SetProgressBarVisi(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.ProgressBar1.InvokeRequired)
            {
                // The text argument is ignored. It exists only so the method fits SetTextCallback.
                SetTextCallback d = new SetTextCallback(SetProgressBarVisi);
                InvokeIfOpen(d, text);
            }
            else
            {

                // Both controls are hidden together because BtnOK_Click and button3_Click always
                // show them together.
                this.ProgressBar1.Visible = false;
                this.labMsg.Visible = false;
            }
        }

        /// <summary>
        /// 显示不匹配歌曲
        /// </summary>
        /// <param name="text"></param>
        private void SetNuMatchSong(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.NuMatchDisplay.InvokeRequired)
            {
                // The grid must be rebound on the UI thread, so the file path travels through
                // Invoke to DisplayNuMatchSong.
                SetTextCallback d = new SetTextCallback(SetNuMatchSong);
                InvokeIfOpen(d, text);
            }
            else
            {
                DisplayNuMatchSong(text);
            }
        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="text"></param>
        private void SetCloseWindows(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.NuMatchDisplay.InvokeRequired)
            {
                // Any control of this form answers InvokeRequired the same way, so the grid is
                // used here as the test. The text argument is unused.
                SetTextCallback d = new SetTextCallback(SetCloseWindows);
                InvokeIfOpen(d, text);
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 开启更新缓存数据库线程
        /// </summary>
        private void UpdateDBThread()
        {
            //检查数据库设置	
            UpdateDB();
            
            // Runs even when UpdateDB returned early after an error. The OK path therefore always
            // closes the form once its worker ends.
            SetCloseWindows("");
        }
        #endregion

        #region 核心工作方法区

        /// <summary>
        /// 检查数据库设置
        /// </summary>
        private void UpdateDB()
        {          
            // Same file that UpdateBD writes, built from the same startup folder.
            string path = Application.StartupPath + "\\GlodIdError.txt";
            // Starts true only when the culture file or correction path differs from the cached
            // values. A successful InitDBNotUpdate also sets it true, so on that path UpdateBD
            // runs in either case.
            bool blRfesh = false;
            // This runs on a worker thread, so every label change goes through the Set* helpers,
            // and every box is read once through GetValue; both marshal to the UI thread.
            SetTotalSongLabText("");

            //检查ACCESS数据库是否存在
            string accessPath = GetValue(() => txtPath.Text);
            // An empty path stops the run here, before any Module1 setting is changed.
            if (String.IsNullOrEmpty(accessPath))
            {
                MessageBox.Show("ACCESS数据库不能为空！");
                Module1.logs.WriteMsg("UpdateDB ACCESS数据库不能为空！");
                SetProgressBarVisi("");
                return;
            }

            // The Module1 statics are written before the database is opened, so they keep the new
            // values even if InitDBNotUpdate then fails.
            Module1.sPath = accessPath;
 
            Module1.sPwd = GetValue(() => txtaccPWD.Text);
            Module1.sUser = GetValue(() => txtAccUser.Text);
            string table = GetValue(() => txtAccTable.Text);
            // An empty table box keeps the previous Module1.sTable instead of clearing it.
            if (String.IsNullOrEmpty(table) == false)
            {
                Module1.sTable = table;
            }
            // An unchecked box clears the culture file even if a path is still typed in
            // txtCountry. That empty value also skips the grid refresh below.
            if (GetValue(() => CheckBox1.Checked))
            {
                Module1.sCountry = GetValue(() => txtCountry.Text);
            }
            else
            {
                Module1.sCountry = "";
            }



            
            // The correction path is read once and then used both for the change check and for
            // InitDBNotUpdate.
            string correctPath = GetValue(() => correctSongPath.Text);
            // Compared before assigning, so the cached values still hold the previous run's
            // settings. For example, a new culture file makes GuidIdPath differ and marks a
            // refresh.
            if (Module1.cls.GuidIdPath != Module1.sCountry || correctPath != Module1.sCorrectSongPath)
            {
                Module1.cls.GuidIdPath = Module1.sCountry;
                Module1.sCorrectSongPath = correctPath;
                blRfesh = true;
            }

            // The path and table are copied onto Module1.cls even when the check above found no
            // change.
            Module1.cls.AccessPath = Module1.sPath;
            Module1.cls.TableName = Module1.sTable;

            //检查歌曲数据库设置是否发生如下变化：数据库路径，歌曲表名，全国文化歌曲文件
            SetText("正在更新缓存数据库...");
            
            // Any exception from the init call is shown, logged and ends the run with the progress
            // UI hidden.
            try
            {
                // Return codes as handled below: 2 has its own duplicate-ID message, any other
                // value above 1 shows cls.Message, and every other value, 1 included, counts as
                // success.
                int reValue = Module1.cls.InitDBNotUpdate(Module1.sPath, Module1.sTable, Module1.sCountry, correctPath);

                // Tested before the broader check below, which would otherwise catch 2 with the
                // generic message.
                if (reValue == 2)
                {
                    MessageBox.Show(@"出错！原因：SongBook数据库的歌曲ID重复！");
                    Module1.logs.WriteMsg(Module1.sPath + " " + Module1.sTable + @"InitDB出错！原因：SongBook数据库的歌曲ID重复！");
                    SetProgressBarVisi("");
                    return;                
                
                }
                if (reValue > 1)
                {
                    MessageBox.Show(@"出错！原因：" + Module1.cls.Message);
                    Module1.logs.WriteMsg(Module1.sPath + " "+ Module1.sTable + @"InitDB出错！原因：" + Module1.cls.Message);
                    SetProgressBarVisi("");
                    return;
                }
                // Forces the cache rebuild after every successful init, whatever the change check
                // decided.
                blRfesh = true;

            }
            catch (Exception reErr)
            {
                MessageBox.Show(@"出错！原因：" + reErr.Message);
                Module1.logs.WriteMsg(Module1.sPath + " " + Module1.sTable + @"InitDB出错！原因：" + reErr.Message);
                SetProgressBarVisi("");
                return;
            }

            // UpdateBD writes GlodIdError.txt, so it has to finish before SetNuMatchSong reads
            // that file. When it fails, it has shown why, and nothing after it runs.
            if (blRfesh)
            {
                // Module1.cls.DT is the table that InitDBNotUpdate loaded. A null table is
                // reported inside UpdateBD and ends the run here.
                if (!UpdateBD(Module1.cls.DT))
                {
                    SetProgressBarVisi("");
                    return;
                }
                // Marked as initialised only after every row has been processed without an
                // exception.
                Module1.cls.IsInitBD = true;
            }

            //显示不匹配歌曲
            if (Module1.sCountry != "")
            {
                // The grid is refreshed only when a culture file is set. Otherwise it keeps
                // whatever it showed before.
                SetNuMatchSong(path);
            }
            //显示总数据
            string strInfo = "本数据库有：";
            // These counts read Module1.cls directly, so they reflect the data just loaded.
            int Count = Module1.cls.DT.Rows.Count;
            SetTotalSongLabText(strInfo + Count.ToString() + "首歌！");
            strInfo = "全国文化歌曲数：";
            // Reads the culture table held by cls.cls_cult.
            Count = Module1.cls.cls_cult.DTCulture.Rows.Count;
            SetGoldSongLabbText(strInfo + Count.ToString() + "首歌！");


            // This text is set right before the label is hidden, so it shows at most briefly.
            SetText("正在更新完成...");
            SetProgressBarVisi("");
            // Shown and logged only on the success path. Every early return above shows its own
            // error instead.
            MessageBox.Show("设置已经成功！");
            Module1.logs.WriteMsg(Module1.sPath + " " + Module1.sTable + @"InitDB设置已经成功！");
            Module1.logs.WriteMsg(Module1.sPath + " " + Module1.sTable + @"本数据库有：" + Module1.cls.DT.Rows.Count + "首歌！");
        }

        /// <summary>
        /// Runs on the UI thread via SetNuMatchSong. Reads the file written by UpdateBD through
        /// InitTableByPath, which must yield the columns ID, Song, Singer, Language and MtvOrVcd
        /// that are indexed below.
        /// </summary>
        protected  bool DisplayNuMatchSong(string path)
        {
            //初始化剩余不匹配歌曲
            DataTable dt = Module1.cls.cls_cult.InitTableByPath(path);
            // Wrapping the table in a BindingSource lets the grid pick up the new data as one
            // unit.
            BindingSource source = new BindingSource();


            source.DataSource = dt;
            // Clearing DataSource first makes the grid drop the old columns before the new table
            // is bound, so the headers set below apply to fresh columns.
            NuMatchDisplay.DataSource = null;
            NuMatchDisplay.DataSource = source;
            NuMatchDisplay.Columns["ID"].HeaderText = "歌曲编号";
            NuMatchDisplay.Columns["ID"].Width = 100;
            NuMatchDisplay.Columns["Song"].HeaderText = "歌曲名";
            NuMatchDisplay.Columns["Song"].Width = 102;
            NuMatchDisplay.Columns["Singer"].HeaderText = "演唱者";
            NuMatchDisplay.Columns["Singer"].Width = 102;
            NuMatchDisplay.Columns["Language"].HeaderText = "语别";
            NuMatchDisplay.Columns["MtvOrVcd"].HeaderText = "声道和歌曲类型";
            
            NuMatchDisplay.Refresh();
            // The count is taken from the loaded table, not from the grid, so it ignores the
            // grid's own blank add-row.
            label7.Text = "总不匹配歌曲数为：" + dt.Rows.Count + "首";
            return true;
        }

        /// <summary>
        /// Called on the worker thread. Writes one line for each row that UpdateRow accepts but
        /// leaves without a culture ID; these lines are what DisplayNuMatchSong later shows.
        /// </summary>
        protected bool UpdateBD(DataTable dt)
        {
            string path = Application.StartupPath + "\\GlodIdError.txt";
            string strExp = "";
            string strActor = "";
            string strSName = "";
            // Declared outside the try so the finally block can close whatever was opened.
            StreamWriter sw = null;
            bool Resvalue = false;

            // A null table returns false before the previous error file is touched.
            if (dt == null)
            {
                MessageBox.Show(@"出错！原因：数据库的载入失败！");
                Module1.logs.WriteMsg(@"frmDatabase UpdateBD 出错！原因：数据库的载入失败！");
                return false ;
            }
            
            // Deleted up front, so a run that then fails leaves no stale list from an earlier run.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            
            try
            {
                sw = File.CreateText(path);
                foreach (DataRow dr in dt.Rows)
                {
                    // The G.-prefixed column names are the ones produced by the joined table in
                    // Module1.cls.DT.
                    strActor = dr["G.ACTOR"].ToString();
                    strSName = dr["G.NAME"].ToString();
                    
                    // Progress is shown for each row, so each row costs one blocking Invoke to the
                    // UI thread.
                    SetText(dr["ID"].ToString() + @" 正在查找:" + strSName + " " + strActor);
                    // A failing row only shows and logs cls.Message; the loop carries on with the
                    // next row.
                    if (Module1.cls.UpdateRow(dr, true))
                    {
                        // An empty ID after UpdateRow marks the song as unmatched. For example, ID
                        // 1001, name "A", actor "X VS Y" becomes "1001||A||X ^ Y||" followed by
                        // the language and MtvOrVcd fields.
                        if (dr["G.SongGlodID"].ToString() == "")
                        {
                            //将不匹配歌曲记录在GlodIdError.txt中.数据设计格式：ID||歌曲名||演唱者||语别||声道类型
                            strExp = dr["ID"].ToString() + "||" + strSName + "||" + strActor.Replace("VS", "^") + "||" + dr["G.Language"].ToString() + "||" + dr["G.MtvOrVcd"].ToString();
                            sw.WriteLine(strExp);
                        }
                    }
                    else
                    {
                        MessageBox.Show(@"出错！原因：" + Module1.cls.Message);
                        Module1.logs.WriteMsg(@"frmDatabase UpdateBD 出错！原因：" + Module1.cls.Message);
                    }
                    
                }
                // Reached only when no exception was thrown. Per-row UpdateRow failures above
                // still count as success.
                Resvalue = true;
            }
            catch (Exception ex)
            {

                // An exception stops the loop. The lines already written stay in the file, and the
                // caller treats the run as failed.
                MessageBox.Show(@"出错！原因：" + ex.Message);
                Module1.logs.WriteMsg(@"frmDatabase UpdateBD 出错！原因：" + ex.Message);
                Resvalue = false ;
            }
            finally
            {
                if (sw != null)
                {
                    // Closing flushes the buffered lines, so the file is complete before
                    // SetNuMatchSong reads it.
                    sw.Close();
                }
            }

            return Resvalue;
        }

        #endregion

        #region 界面控制区
        
        /// <summary>
        /// 取消按钮触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCanel_Click(object sender, EventArgs e)
        {
            //退出界面
            this.Close();
        }

        /// <summary>
        /// 选择全国文化歌曲文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCountry_Click(object sender, EventArgs e)
        {
            // Only sets the box. The file is used only if CheckBox1 is checked when UpdateDB runs.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "记事本（*.txt)|*.txt";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Title = "请选择全国文化歌曲文件";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtCountry.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// 把复选框选择情况显示出来
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires both CheckBox1 and checkBox2 to this handler, so each change
            // re-syncs both group boxes.
            if (CheckBox1.Checked)
            {
                GroupBox1.Enabled = true;
            }
            else
            {
                GroupBox1.Enabled = false;
            }

            if (checkBox2.Checked)
            {
                groupBox2.Enabled = true; 
            }
            else
            {
                groupBox2.Enabled = false;
            }


        }

        /// <summary>
        /// 界面的初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDatabase_Load(object sender, EventArgs e)
        {
            
            // Assigning Checked below raises CheckedChanged, which enables GroupBox1 without
            // another call.
            txtCountry.Text = Module1.sCountry;
            if (String.IsNullOrEmpty(Module1.sCountry) == false)
            {
                CheckBox1.Checked = true;
            }
        
            // The boxes are seeded from the Module1 statics that the previous UpdateDB run stored.
            txtaccPWD.Text = Module1.sPwd;
            txtAccUser.Text = Module1.sUser;
            txtAccTable.Text = Module1.sTable;
            txtPath.Text = Module1.sPath;


            // Must follow the Checked assignment above, because the form width depends on it.
            IniDisplay();
        }

        /// <summary>
        /// 选择全国文化歌曲修正文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CSong_Click(object sender, EventArgs e)
        {
            // Only fills correctSongPath. UpdateDB passes it on to InitDBNotUpdate.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "记事本（*.txt)|*.txt";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Title = "全国文化歌曲修正文件";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                correctSongPath.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Matching is case-insensitive through ToLower. For example, "Cantonese" and "CANTONESE"
        /// both take the second branch, and any unlisted value, empty included, takes the default.
        /// </summary>
        private string LanguageChange(string language)
        {
            string code = "";
            switch (language.ToLower())
            {
                case @"mandarin":
                    code = @"国语";
                    break;
                case @"cantonese":
                    code = @"粤语";
                    break;
                case @"hokkien":
                    code = @"闽南语";
                    break;
                case @"japanese":
                    code = @"日语";
                    break;
                case @"korean":
                    code = @"韩语";
                    break;
                case @"english":
                    code = @"英语";
                    break;
                case @"thai":
                    code = @"泰语";
                    break;
                case @"malay":
                    code = @"马来";
                    break;
                default:
                    code = @"其它";
                    break;

            }
            return code;
        }

        /// <summary>
        /// Removes every '0' and '1' character anywhere in the string. For example, "10" becomes ""
        /// and "1a0" becomes "a".
        /// </summary>
        private string MtvOrVcdChange(string mtv)
        {
            string code = mtv.Replace("0", "");
            code = code.Replace("1", "");
            return code;


        }

        /// <summary>
        /// 导出文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            int i = 0;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "记事本（*.txt)|*.txt";
            sfd.Title = "全国文化歌曲修正文件";
            sfd.RestoreDirectory = false;
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                // Created outside the try, so an error while creating the file escapes this
                // handler uncaught.
                StreamWriter sw = File.CreateText(sfd.FileName);

                try
                {

                    // Walks the grid rows, including any blank add-row, whose null cells give an
                    // empty string that is skipped below.
                    for (i = 0; i < NuMatchDisplay.Rows.Count; i++)
                    {
                        // Only non-null cells are appended, each followed by "||" except MtvOrVcd.
                        // A null middle cell therefore shifts the later fields left.
                        string str = "";
                        if (NuMatchDisplay.Rows[i].Cells["ID"].Value != null)
                        {
                            str = NuMatchDisplay.Rows[i].Cells["ID"].Value.ToString() + "||";
                        }
                        
                        if (NuMatchDisplay.Rows[i].Cells["Song"].Value != null)
                        {
                            str += NuMatchDisplay.Rows[i].Cells["Song"].Value.ToString() + "||";
                        }
                        
                        if (NuMatchDisplay.Rows[i].Cells["Singer"].Value != null)
                        {
                            str += NuMatchDisplay.Rows[i].Cells["Singer"].Value.ToString() + "||";
                        }

                        // For example, ID 1001, Song "A", Singer "B", Language "Mandarin" and
                        // MtvOrVcd "10" export as "1001||A||B||国语||", with the channel text
                        // emptied.
                        if (NuMatchDisplay.Rows[i].Cells["Language"].Value != null)
                        {
                            //将英文语别转化为中文语别
                            str += LanguageChange(NuMatchDisplay.Rows[i].Cells["Language"].Value.ToString()) + "||";
                        }

                        if (NuMatchDisplay.Rows[i].Cells["MtvOrVcd"].Value != null)
                        {
                            //将0和1的声道转化为空
                            str += MtvOrVcdChange(NuMatchDisplay.Rows[i].Cells["MtvOrVcd"].Value.ToString());
                        }
                        
                        // An all-null row produces no line at all.
                        if (str != "")
                        {
                            sw.WriteLine(str);
                        }
                    }
                    //关闭此文件

                    sw.Close();
                }
                catch (Exception ex)
                {
                    // The writer is closed on this path too, so the partly written file is
                    // released before the message.
                    sw.Close();
                    MessageBox.Show("出错！原因：" + ex.Message);
                    Module1.logs.WriteMsg(@"frmDatabase button2_Click 出错！原因：" + ex.Message);
                    return;
                }
                MessageBox.Show("导出成功：" + sfd.FileName);
                Module1.logs.WriteMsg("frmDatabase button2_Click 导出成功：" + sfd.FileName);
            }
        }

        /// <summary>
        /// 开启线程更新不匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // 上一次更新还没有完成
            if (updateThread != null && updateThread.IsAlive)
            {
                // Shares the guard with BtnOK_Click, so only one update runs at a time.
                return;
            }

            ProgressBar1.Visible = true;
            labMsg.Visible = true;

            // Runs UpdateDB directly rather than UpdateDBThread, so this path leaves the form open
            // to show the grid.
            updateThread = new Thread(new ThreadStart(UpdateDB));
            updateThread.Start();
        }

        /// <summary>
        /// 判断搜索的字符在str中是不是存在
        /// </summary>
        /// <param name="str"></param>
        /// <param name="searchstr"></param>
        /// <returns></returns>
        private bool IsExist(string str, string searchstr)
        {
            // An empty cell or empty search text never matches. A blank search box therefore
            // selects nothing.
            if (str == "" || searchstr == "")
            {
                return false;
            }
            // Contains is an ordinal, case-sensitive match.
            return str.Contains(searchstr);
        }

        /// <summary>
        /// 搜索不匹配歌曲
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Defaults to a fresh search from the top.
            int index = 0;
            //初始化DataGridView
            if (NuMatchDisplay ==null)   return;
            // Same text as the last hit, with a selected row present, resumes after that row. For
            // example, after a hit on row 3, the next click starts at row 4.
            if (search == SearchTxt.Text  && NuMatchDisplay.CurrentCell !=null && NuMatchDisplay.SelectedRows.Count > 0)
            {
                index = NuMatchDisplay.SelectedRows[0].Index + 1;
            }
           
            // Columns are tested in the order ID, Song, Singer, Language, MtvOrVcd, and the first
            // hit ends the loop. Past the last row, nothing changes and there is no wrap to the
            // top.
            for (; index < NuMatchDisplay.Rows.Count; index++)
            {
                string tempStr = "";
                if (NuMatchDisplay.Rows[index].Cells["ID"].Value !=null )
                {
                    tempStr = NuMatchDisplay.Rows[index].Cells["ID"].Value.ToString();
                
                }
                
                if (IsExist(tempStr, SearchTxt.Text))
                {
                    search = SearchTxt.Text;
                    // Scrolls the hit to the top of the view before selecting it.
                    NuMatchDisplay.FirstDisplayedScrollingRowIndex = index;
                    NuMatchDisplay.Rows[index].Selected = true;                    
                    break;
                }
                if (NuMatchDisplay.Rows[index].Cells["Song"].Value != null)
                {
                    tempStr = NuMatchDisplay.Rows[index].Cells["Song"].Value.ToString();
                }
                if (IsExist(tempStr, SearchTxt.Text))
                {

                    search = SearchTxt.Text;
                    NuMatchDisplay.FirstDisplayedScrollingRowIndex = index;
                    NuMatchDisplay.Rows[index].Selected = true;
                    break;
                }
                if (NuMatchDisplay.Rows[index].Cells["Singer"].Value != null)
                {
                    tempStr = NuMatchDisplay.Rows[index].Cells["Singer"].Value.ToString();
                }
                if (IsExist(tempStr, SearchTxt.Text))
                {
                    search = SearchTxt.Text;
                    NuMatchDisplay.FirstDisplayedScrollingRowIndex = index;
                    NuMatchDisplay.Rows[index].Selected = true;
                    break;
                }

                if (NuMatchDisplay.Rows[index].Cells["Language"].Value != null)
                {
                    tempStr = NuMatchDisplay.Rows[index].Cells["Language"].Value.ToString();
                }
                if (IsExist(tempStr, SearchTxt.Text))
                {
                    search = SearchTxt.Text;
                    NuMatchDisplay.FirstDisplayedScrollingRowIndex = index;
                    NuMatchDisplay.Rows[index].Selected = true;
                    break;
                }
                if (NuMatchDisplay.Rows[index].Cells["MtvOrVcd"].Value != null)
                {
                    tempStr = NuMatchDisplay.Rows[index].Cells["MtvOrVcd"].Value.ToString();
                }
                if (IsExist(tempStr, SearchTxt.Text))
                {
                    search = SearchTxt.Text;
                    NuMatchDisplay.FirstDisplayedScrollingRowIndex = index;
                    NuMatchDisplay.Rows[index].Selected = true;
                    break;
                }
               

            }
        }


        #endregion

        /// <summary>
        /// 768 wide shows the unmatched-song panel on the right (controls at x≥372). 375 shows only
        /// the left settings column.
        /// </summary>
        private void IniDisplay()
        {
            if (this.CheckBox1.Checked)
            {
                this.Width = 768;
            }
            else
            {
                this.Width = 375;
            }


        }

        private void CheckBox1_Click(object sender, EventArgs e)
        {
            // Handled on Click rather than CheckedChanged, so the Checked assignment in
            // frmDatabase_Load does not resize the form; Load calls IniDisplay itself.
            this.IniDisplay();
        }



    }
}
