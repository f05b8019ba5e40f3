/*
 * Runs an external command-line converter that turns PDF pages into SWF files, one page per run.
 * The abstract base holds the conversion options and loops over pages in convertAllPages, or
 * converts a single page in convertIntroPage. Each page goes through convertPDF2Vecotor, which
 * first builds the argument string into m_sCommand and then starts the executable; subclasses
 * supply both the argument builder and the executable path. SWFTools runs the tool with a timeout
 * and watches its console output for configured error texts. It retries a failed, missing or
 * oversized page in rasterising modes by toggling flags, rebuilding the command and calling itself
 * again. Output names are collected in m_arrPages for getFileName.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using pdftron;
using pdftron.PDF;

namespace ePaper
{
    /// <summary>
    /// Convert Pdf to Vector Graphics
    /// </summary>
    abstract public class PDF2VectorGraphics
    {
        #region Enum Collections

        /// <summary>
        /// Response
        /// </summary>
        public enum TransformRes
        {
            NoError = 0,
            TransperancyGroup = 1,
            Unknown = 2
        }

        #endregion Enum Collections

        #region Fields

        /// <summary>
        /// Argument string for the converter, rebuilt from the option fields by
        /// buildTransformCommand and read when the process starts, so it must be rebuilt after any
        /// flag changes.
        /// </summary>
        protected string m_sCommand;
        /// <summary>
        /// One-based page numbers emitted as the -p option; the constructor sets them to -1, and
        /// the convert methods overwrite them before each page.
        /// </summary>
        protected int m_nFromPage;
        protected int m_nToPage;
        protected bool m_bZlib;
        protected bool m_bConvertRange;
        protected bool m_bPDFChangeOrderAllowed;
        /// <summary>
        /// JPEG quality emitted as "-j"; the constructor default is 80.
        /// </summary>
        protected int m_nQuility;
        protected bool m_bInsertStopCommand;
        protected bool m_bSinglePDF;
        protected bool m_bOptimizeSWF;
        /// <summary>
        /// Selects full bitmap mode; SWFTools.transform sets it only around a fallback run and
        /// clears it again afterwards.
        /// </summary>
        protected bool m_bBitmap;
        protected bool m_bFlatten;
        /// <summary>
        /// Both names are stored already wrapped in double quotes, and transform strips the first
        /// and last character to locate the output file.
        /// </summary>
        protected string m_inputFileName;
        protected string m_outputFileName;
        protected int m_nNumberOfPages;
        protected int m_xRes;
        protected int m_yRes;
        protected int m_nPSMode;
        protected bool m_bCompress;
        protected int m_subpixels;
        /// <summary>
        /// Output file names without their directory, in conversion order; cleared at the start of
        /// every conversion run.
        /// </summary>
        protected ArrayList m_arrPages;

        #endregion Fields

        #region Properties(13)

        /// <summary>
        /// Gets and sets sub-pixels to be used while flattening
        /// </summary>
        public int SubPixels
        {
            get { return m_subpixels; }
            set { m_subpixels = value; }
        }

        /// <summary>
        /// Gets and sets whether to flatten pdf formats PDF 1.3 or earlier may only describe curves with cubic bezier paths
        /// </summary>
        public bool Flatten
        {
            get { return m_bFlatten; }
            set { m_bFlatten = value; }
        }

        /// <summary>
        /// Must be set before convertAllPages, which converts pages 1 through this value; zero
        /// converts nothing and still returns true.
        /// </summary>
        public int NumberOfPages
        {
            get { return m_nNumberOfPages; }
            set { m_nNumberOfPages = value; }
        }
        public int FromPage
        {
            get { return m_nFromPage; }
            set { m_nFromPage = value; }
        }
        public int ToPage
        {
            get { return m_nToPage; }
            set { m_nToPage = value; }
        }
        public bool ConvertRange
        {
            get { return m_bConvertRange; }
            set { m_bConvertRange = value; }
        }
        public bool PDFChangeOrderAllowed
        {
            get { return m_bPDFChangeOrderAllowed; }
            set { m_bPDFChangeOrderAllowed = value; }
        }
        public int XRes
        {
            get { return m_xRes; }
            set { m_xRes = value; }
        }
        public int YRes
        {
            get { return m_yRes; }
            set { m_yRes = value; }
        }
        public bool OptimizeSWF
        {
            get { return m_bOptimizeSWF; }
            set { m_bOptimizeSWF = value; }
        }
        public int Quility
        {
            get { return m_nQuility; }
            set { m_nQuility = value; }
        }
        public bool InsertStopCommand
        {
            get { return m_bInsertStopCommand; }
            set { m_bInsertStopCommand = value; }
        }
        public bool SinglePDF
        {
            get { return m_bSinglePDF; }
            set { m_bSinglePDF = value; }
        }

        #endregion Properties

        #region Fields

        //Check user Interruption to kill convert Process.
        public bool IsIntruptedByUser = false;

        //specifies converting timout value 
        protected int m_nTimeout = Convert.ToInt32(ConfigurationSettings.AppSettings["MaxTimout"]);
        /// <summary>
        /// Size limit in bytes, compared with the length of each produced SWF; it is read from
        /// configuration once per instance, as is the timeout above, which is passed to WaitForExit
        /// in milliseconds.
        /// </summary>
        protected double m_nMaxFileSize = Convert.ToDouble(ConfigurationSettings.AppSettings["MaxFileSize"]);

        #endregion Fields

        #region Methods

        #region Constructors

        /// <summary>
        /// Flip Effect constructor
        /// </summary>
        public PDF2VectorGraphics()
        {
            // Defaults give lossless compression in vector mode. An XRes of 100 meets the
            // threshold at which the rasterising modes add "multiply=2".
            m_bZlib = true;
            m_bOptimizeSWF = false;
            m_sCommand = "";
            m_nFromPage = -1;
            m_nToPage = -1;
            m_bConvertRange = true;
            m_bPDFChangeOrderAllowed = false;
            m_bFlatten = false;
            m_nQuility = 80;
            m_xRes = 100;
            m_yRes = 100;
            m_bCompress = false;
            m_bInsertStopCommand = true;
            m_bSinglePDF = false;
            m_nPSMode = 0;
            m_bBitmap = false;
            m_arrPages = new ArrayList();
        }

        #endregion Constructors

        /// <summary>
        /// Convert pdf file to swf set of pages
        /// </summary>
        /// <param name="pdfFileName">pdf file to be converted</param>
        /// <param name="sRepository">directory to store the pdf images. Same directory used in Flip</param>
        /// <returns></returns>
        public bool convertAllPages(string pdfFileName, string sRepository, bool bIntroPage, Delegate progress, string pageName)
        {
            m_arrPages.Clear();
            m_bConvertRange = true;
            // Quoting the path once, before the loop, keeps paths containing spaces as a single
            // argument on the converter command line.
            pdfFileName = string.Format("\"{0}\"", pdfFileName);

            string sOutputFileName;
            string sOutputName;

            for (int i = 0; i < m_nNumberOfPages; i++)
            {
                // The interruption flag is checked before each page; returning false leaves the
                // names of pages already converted in m_arrPages.
                if (!IsIntruptedByUser)
                {
                    m_nFromPage = i + 1;
                    m_nToPage = i + 1;
                    // With pageName "Page", the first iteration gives "Page_0.swf" for an intro
                    // run, or calls progress with 0 and names the file "Page_1.swf"; progress is
                    // only invoked in the non-intro branch.
                    if (bIntroPage)
                    {
                        sOutputName = string.Format(pageName + "_{0}.swf", i);
                    }

                    else
                    {
                        progress.DynamicInvoke(i);
                        sOutputName = string.Format(pageName + "_{0}.swf", i + 1);
                    }

                    // The full output path is quoted here; transform depends on these surrounding
                    // quotes when it trims them off to check the file.
                    sOutputFileName = string.Format("\"{0}\\{1}\"", sRepository, sOutputName);


                    // The TransformRes returned here is not checked, so the name is recorded
                    // whatever the outcome of the conversion.
                    convertPDF2Vecotor(pdfFileName, sOutputFileName);


                    m_arrPages.Add(sOutputName);
                }

                else
                {
                    return false;
                }

            }
            return true;
        }

        /// <summary>
        /// Converts one page and names its output with the real page number: page 3 with pageName
        /// "Page" gives "Page_3.swf". It always returns true.
        /// </summary>
        public bool convertIntroPage(string pdfFileName, string sRepository, int PageNumber, string pageName)
        {
            m_arrPages.Clear();
            m_bConvertRange = true;
            pdfFileName = string.Format("\"{0}\"", pdfFileName);

            //Start Convert Page of PDF to SWF

            m_nFromPage = PageNumber;
            m_nToPage = PageNumber;

            string sOutputFileName;
            string sOutputName;

            sOutputName = string.Format(pageName + "_{0}.swf", PageNumber);
            sOutputFileName = string.Format("\"{0}\\{1}\"", sRepository, sOutputName);

            convertPDF2Vecotor(pdfFileName, sOutputFileName);

            m_arrPages.Add(sOutputName);


            return true;
        }

        /// <summary>
        /// Runs the process hidden and waits with no time limit; only an exception while starting
        /// or waiting yields Unknown, and any exit code gives NoError.
        /// </summary>
        virtual protected TransformRes executeCommand(string sProcessName)
        {
            //execute the above command to tranform the output.

            try
            {
                Process prc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo(sProcessName);
                psi.Arguments = m_sCommand;
                prc.StartInfo = psi;
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                prc.Start();
                prc.WaitForExit();
                int iExitCode = prc.ExitCode;
            }
            catch (Exception)
            {
                return TransformRes.Unknown;
            }
            return TransformRes.NoError;

        }


        /// <summary>
        /// get the output file name at the given index
        /// </summary>
        /// <returns></returns>
        public string getFileName(int nIndex)
        {
            // Indexes refer to the most recent conversion run; an index outside the list makes the
            // ArrayList indexer throw.
            return (string)m_arrPages[nIndex];
        }

        /// <summary>
        /// Pdf to SWF function
        /// </summary>
        /// <param name="inputFileName">input file name</param>
        /// <param name="outputFileName">output file name</param>
        /// <returns></returns>
        public TransformRes convertPDF2Vecotor(string inputFileName, string outputFileName)
        {
            m_bCompress = false;
            m_inputFileName = inputFileName;
            m_outputFileName = outputFileName;
            // This call has to come before executeCommand, because the argument string it leaves
            // in m_sCommand is what the process is started with.
            buildTransformCommand();
            string sProcessName = getConvertCommand();
            //check the process itself. if it's transparency group, then reconverting with rasterize mode, otherwise remain plain swf vectors.
            return executeCommand(sProcessName);
        }

        /// <summary>
        /// Subclasses must fill m_sCommand from the current option fields, and must return the path
        /// of the executable to run.
        /// </summary>
        abstract protected string buildTransformCommand();
        abstract protected string getConvertCommand();

        #endregion Methods
    }

    class SWFTools : PDF2VectorGraphics
    {

        /// <summary>
        /// SWFTools constructor
        /// </summary>
        public SWFTools()
        {
            // Collects the default values of every setting whose name contains "PDF2SWFERROR" into
            // a static list shared by all instances; checkProcess matches console lines against
            // it, and each construction appends the values again.
            foreach (SettingsProperty prop in ePaper.Properties.Settings.Default.Properties)
            {
                if (prop.Name.Contains("PDF2SWFERROR"))
                    m_arrErrorMessage.Add(prop.DefaultValue);
            }
        }

        /// <summary>
        /// Define pdf2swf convert command
        /// </summary>
        /// <returns></returns>
        override protected string getConvertCommand()
        {
            // Backslashes in the configured path are replaced with the platform separator; on
            // Windows the path is unchanged.
            return clsFolderSettings.PDF2SWFFilePath.ToString().Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Maps a running process id to whether the output watcher may still kill it. checkProcess
        /// sets the entry to false before killing, so it kills a process at most once, and
        /// transform removes the entry before retrying or returning.
        /// </summary>
        static Hashtable m_Hash = new Hashtable();
        static protected ArrayList m_arrErrorMessage = new ArrayList();

        /// <summary>
        /// PDF to SWF Transform
        /// </summary>
        /// <param name="sProcessName"></param>
        /// <returns></returns>
        private TransformRes transform(string sProcessName)
        {
            //execute the above command to tranform the output.

            TransformRes bResult = TransformRes.NoError;
            // Stays 0 if starting fails, in which case the later Remove calls find no entry.
            int procId = 0;

            try
            {

                Process prc = new Process();
                ProcessStartInfo psi = new ProcessStartInfo(sProcessName);
                psi.Arguments = m_sCommand;

                // Redirecting the streams requires UseShellExecute to be false; the asynchronous
                // line reads then deliver each console line to the two handlers.
                psi.CreateNoWindow = true;
                psi.RedirectStandardError = true;
                psi.RedirectStandardOutput = true;
                psi.UseShellExecute = false;
                prc.EnableRaisingEvents = false;
                prc.StartInfo = psi;
                prc.EnableRaisingEvents = true;

                psi.WindowStyle = ProcessWindowStyle.Hidden;

                prc.OutputDataReceived += new DataReceivedEventHandler(Pdf2SwfOutputDataHandler);
                prc.ErrorDataReceived += new DataReceivedEventHandler(Pdf2SwfErrorDataHandler);

                prc.Start();
                prc.BeginOutputReadLine();
                prc.BeginErrorReadLine();

                procId = prc.Id;
                // The id is registered so the static handlers can decide whether this process may
                // be killed.
                m_Hash.Add(prc.Id, true);

                // Waits at most m_nTimeout milliseconds and kills a process that is still running.
                prc.WaitForExit(m_nTimeout);
                if (!prc.HasExited)
                {
                    prc.Kill();
                    bResult = TransformRes.Unknown;
                }

                // Exit code 0 is the only success; any other code, or an exception, leads into the
                // fallbacks below.
                if (prc.ExitCode == 0)
                    bResult = TransformRes.NoError;
                else
                    bResult = TransformRes.Unknown;
            }
            catch (Exception)
            {
                bResult = TransformRes.Unknown;
            }

            //If for some reason converting is failed. Start converting again in bitmap mode.

            if (bResult != TransformRes.NoError && m_bBitmap == false)
            {
                m_Hash.Remove(procId);

                m_bBitmap = true;
                buildTransformCommand();
                bResult = transform(sProcessName);
                m_bBitmap = false;
                return bResult;
            }

            // Strips the quotes added by the callers; an unquoted name would lose its first and
            // last characters here.
            FileInfo outFile = new FileInfo(m_outputFileName.Substring(1, m_outputFileName.Length - 2));
           
            if (outFile.Exists && m_bOptimizeSWF == false && m_bBitmap == false)
            {
                // With MaxFileSize 500000 and an output of 750000 bytes, the page is rerun with
                // poly2bitmap; the size is not checked again in that run because m_bOptimizeSWF is
                // then true.
                if (outFile.Length > m_nMaxFileSize)
                {
                    m_Hash.Remove(procId);
                    
                    m_bOptimizeSWF = true;
                    buildTransformCommand();
                    bResult = transform(sProcessName);
                    m_bOptimizeSWF = false;
                    return bResult;
                }
            }

            // Exit code 0 without an output file still counts as a failure and triggers the bitmap
            // run.
            if (outFile.Exists == false && m_bBitmap == false)
            {
                m_Hash.Remove(procId);

                m_bBitmap = true;
                buildTransformCommand();
                bResult = transform(sProcessName);
                m_bBitmap = false;
                return bResult;
            }

            m_Hash.Remove(procId);
            return bResult;
        }


        /// <summary>
        /// Execute transform method
        /// </summary>
        /// <param name="sProcessName"></param>
        /// <returns></returns>
        protected override TransformRes executeCommand(string sProcessName)
        {
            // Timeouts, error output, missing files and oversized output are all handled inside
            // transform.
            TransformRes bResult = transform(sProcessName);

            //if the flash is transparency group, then it should rasterize pdf page yet, since <PolyToBitmap> Parameter does not set.
            if (bResult == TransformRes.TransperancyGroup)
            {
                m_bOptimizeSWF = true;
                buildTransformCommand();
                bResult = transform(sProcessName); 
            }

            return bResult;
        }

        /// <summary>
        /// Build PDF to Vector Graphics Command
        /// </summary>
        /// <returns></returns>
        override protected string buildTransformCommand()
        {
            // With pages 3 to 3, the default quality and options, and subpixels 0, the result is "
            // -p 3 -j 80 -z  -s -disablelinks " followed by the quoted input path, " -o " and the
            // quoted output path.
            m_sCommand = " ";
            string sCommand;

            //if IsConvertRange is false,m_numerAll are all the pages
            if (m_bConvertRange)
            {
                sCommand = "";
                if (m_nFromPage == m_nToPage)
                    sCommand = string.Format("-p {0} ", m_nFromPage);
                else
                    sCommand = string.Format("-p {0}-{1} ", m_nFromPage, m_nToPage);
                m_sCommand += sCommand;
            }

            //0-100 only valid when the swf file was optimized by poly2bitmap
            string sCommand3 = string.Format("-j {0} ", m_nQuility);
            m_sCommand += sCommand3;

            //to avoid the sequence to be changed by pdf2swf
            if (m_bPDFChangeOrderAllowed)
            {
                m_sCommand += "-i ";
            }

            // z : loss-less SWF compression
            if (m_bZlib)
            {
                m_sCommand += "-z ";
            }

            // Poly2bitmap is skipped when bitmap mode is on. Both rasterising modes add
            // "multiply=2" when XRes is at least 100; YRes is not consulted.
            if (m_bOptimizeSWF && !m_bBitmap)
            {
                m_sCommand += "-s poly2bitmap ";
                if (m_xRes >= 100)
                {
                    m_sCommand += " -s multiply=2";
                }
            }

            if (m_bBitmap)
            {
                m_sCommand += "-s bitmap ";
                if (m_xRes >= 100)
                {
                    m_sCommand += " -s multiply=2";
                }
            }

            if (m_bFlatten)
            {
                m_sCommand += " -G"; // flatten PDF-file - removes transparency groups etc. Retains image resolution. 
            }


            m_sCommand += " -s -disablelinks ";


            // A value of 0 leaves the subpixels option out entirely.
            if (m_subpixels != 0)
            {
                m_sCommand += string.Format(" -s subpixels={0} ", m_subpixels);
            }

            // The input and output paths come last and are already quoted by the callers.
            m_sCommand += string.Format("{0} -o {1}", m_inputFileName, m_outputFileName);

            return m_sCommand;
        }

        /// <summary>
        /// Check process for terminating
        /// </summary>
        /// <param name="sendingProcess"></param>
        /// <param name="sOutput"></param>
        private static void checkProcess(object sendingProcess, string sOutput)
        {
            // This runs on the threads that raise the asynchronous data events. A null line, which
            // marks the end of a stream, is skipped.
            if (!string.IsNullOrEmpty(sOutput))
            {
                foreach (string sPattern in m_arrErrorMessage)
                {
                    if (sOutput.Contains(sPattern))
                    {
                        Process p = (Process)sendingProcess;
                        p.CancelErrorRead();
                        p.CancelOutputRead();
                        // Convert.ToBoolean gives false for a missing entry, so a process that is
                        // not registered in m_Hash is never killed here.
                        if (!p.HasExited && Convert.ToBoolean(m_Hash[p.Id]))
                        {
                            m_Hash[p.Id] = false;
                            p.Kill();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// OutputHandler for terminating process
        /// </summary>
        /// <param name="sendingProcess"></param>
        /// <param name="outLine"></param>
        private static void Pdf2SwfOutputDataHandler(object sendingProcess, DataReceivedEventArgs outLine)
        {
            // Standard output and standard error are both checked against the same error patterns.
            checkProcess(sendingProcess, outLine.Data);
        }

        /// <summary>
        /// ErrorOutputHandler for terminating process
        /// </summary>
        /// <param name="sendingProcess"></param>
        /// <param name="errLine"></param>
        private static void Pdf2SwfErrorDataHandler(object sendingProcess, DataReceivedEventArgs errLine)
        {
            checkProcess(sendingProcess, errLine.Data);
        }
    }
}
