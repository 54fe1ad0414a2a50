/*
 * Runs report requests against a viewer engine chosen by a version string, and turns each
 * ExecuterRequestInfo into open, export, print, fax or scripted API calls on one IOCXViewer. The
 * constructor picks the viewer from ExecuterConfig.OcxVersion and stores it in a static field, so
 * every RequestHandler instance in the process drives the same engine. Run copies the request
 * fields and gives them defaults, then applies the license. For opcodes 700–703 and 709 it writes
 * an MML document; for other opcodes it opens the report through FileOpen and dispatches by opcode
 * to SaveAs, PrintTo, Fax and API. Run's finally block frees the engine's memory after each
 * request except opcode 550, which keeps the report open and, under the sync protocol, waits for
 * it to close. A static semaphore starting at zero lets one thread block in WaitProcess until
 * another thread calls ReleaseProcess.
 */
using Weldetix.Common;
using Weldetix.Common.JsonObject;
using ExecuterLib.Engine;
using ExecuterLib.Parser;
using ExecuterUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO;
using System.Web;
using System.Windows.Forms;

namespace ExecuterLib.Receiver
{
    public class RequestHandler
    {
        /// <summary>
        /// Initial count 0 and maximum 1, so WaitOne blocks until a Release arrives. A second
        /// Release before any wait throws SemaphoreFullException, because the count cannot go above
        /// 1.
        /// </summary>
        private static Semaphore printFinishedLock = new Semaphore(0, 1);
        /// <summary>
        /// Shared by all instances and assigned by the constructor. Run refuses to work while it is
        /// null or not loaded, and throws 16001 instead.
        /// </summary>
        private static IOCXViewer viewer = null;

        /// <summary>
        /// Adds the one permit that a thread blocked in WaitProcess is waiting for; pairs
        /// one-to-one with WaitProcess.
        /// </summary>
        public static void ReleaseProcess() {
            printFinishedLock.Release();
        }

        /// <summary>
        /// Blocks the caller until ReleaseProcess has been called, then takes the permit back,
        /// which leaves the count at zero again.
        /// </summary>
        public static void WaitProcess() {
            printFinishedLock.WaitOne();
        }

        /// <summary>
        /// Exposes the same semaphore for callers that need WaitOne with a timeout or other
        /// Semaphore members.
        /// </summary>
        public static Semaphore PrintFinishedLock{
            get { 
                return printFinishedLock; 
            }
        }

        /// <summary>
        /// Builds a throwaway viewer only to read its version string, then frees it. Any exception,
        /// including one thrown while constructing the viewer, yields "Unknown". An unrecognised
        /// string such as "XYZ" falls to the default case and reports the OCXViewer70u version.
        /// </summary>
        public static string getOcxVersion(string ocxVersion)
        {
            // A local variable, so the shared static viewer used by Run is neither replaced nor
            // freed here.
            IOCXViewer viewer = null;
            string versionInfo = "";
            try
            {
                switch (ocxVersion)
                {
                    case "RD50": viewer = new OCXViewer50(); break;
                    case "RD50R": viewer = new OCXViewer50r(); break;
                    case "RD50U": viewer = new OCXViewer50u(); break;
                    case "RD50RU": viewer = new OCXViewer50ru(); break;
                    case "RD55J": viewer = new OCXViewer55j(); break;
                    case "RD55JR": viewer = new OCXViewer55jr(); break;
                    case "RD60": viewer = new OCXViewer60(); break;
                    case "RD60U": viewer = new OCXViewer60u(); break;
                    case "RD60RU": viewer = new OCXViewer60ru(); break;
                    // The prefixed and bare spellings both select the same viewer.
                    case "RD60J": case "60J": viewer = new OCXViewer60j(); break;
                    case "RD70": viewer = new OCXViewer70(); break;
                    case "RD70R": viewer = new OCXViewer70r(); break;
                    case "RD70U": viewer = new OCXViewer70u(); break;
                    case "RD70RU": viewer = new OCXViewer70ru(); break;
                   case "RD70J": case "70J": viewer = new OCXViewer70j(); break;
                    // A null version string matches no case label in a C# string switch, so it
                    // also lands here.
                    default: viewer = new OCXViewer70u(); break;
                }
                versionInfo = viewer.GetVersionInfo();
                // Freed right after reading, because this viewer is not kept anywhere.
                viewer.FreeMemory();
            }
            catch (Exception)
            {
                versionInfo = "Unknown";
            }

            return versionInfo;
        }

        /// <summary>
        /// Uses the same version table as getOcxVersion, but stores the result in the shared static
        /// field. Failures are logged rather than thrown, so a broken engine does not stop
        /// construction; it only shows up later when Run throws 16001.
        /// </summary>
        public RequestHandler(short logLevel)
        {
            try
            {
                switch ( ExecuterConfig.OcxVersion )
                {
                    case "RD50": viewer = new OCXViewer50(); break;
                    case "RD50R": viewer = new OCXViewer50r(); break;
                    case "RD50U": viewer = new OCXViewer50u(); break;
                    case "RD50RU": viewer = new OCXViewer50ru(); break;
                    case "RD55J": viewer = new OCXViewer55j(); break;
                    case "RD55JR": viewer = new OCXViewer55jr(); break;
                    case "RD60": viewer = new OCXViewer60(); break;
                    case "RD60U": viewer = new OCXViewer60u(); break;
                    case "RD60RU": viewer = new OCXViewer60ru(); break;
                    case "RD60J": case "60J": viewer = new OCXViewer60j(); break;
                    case "RD70": viewer = new OCXViewer70(); break;
                    case "RD70R": viewer = new OCXViewer70r(); break;
                    case "RD70U": viewer = new OCXViewer70u(); break;
                    case "RD70RU": viewer = new OCXViewer70ru(); break;
                   case "RD70J": case "70J": viewer = new OCXViewer70j(); break;
                    default: viewer = new OCXViewer70u(); break;
                }
                
                // This inner try separates a failure to talk to an engine that was already created
                // from a failure to create it. The first case is logged as a version mismatch
                // warning and the viewer is kept. The second case reaches the outer catches as
                // 16001 or as the exception's own error code.
                try
                {
                    EngineLog.Info("[Executer] Create Win32 Engine: " + viewer.GetVersionInfo());
                    
                    EngineLog.Debug("[Executer] viewer.SetTraceLevel(" + logLevel + ")");
                    // logLevel is passed through unchanged to the engine's trace setting.
                    viewer.SetTraceLevel(logLevel);
                }
                catch (Exception)
                {
                    EngineLog.Warn("[Executer] Protocol version mismatch error : Check the Win32 Engine version.");
                }

            }
            catch (ExecuterException e)
            {
                EngineLog.Error("[Executer] [" + e.errorcode + "] Request handler init fail.", e);
            }
            catch (Exception e)
            {
                EngineLog.Error("[Executer] [16001] Request handler init fail.", e);
            }
        }

        /// <summary>
        /// Reads from the shared viewer. If no viewer was ever assigned, this throws
        /// NullReferenceException.
        /// </summary>
        public string GetVersion(){
            return viewer.GetVersionInfo();
        }

        /// <summary>
        /// The returned string depends on the opcode. It can be the SaveAs result, a print result,
        /// printer info, the joined API results, or ClosedWait info for a sync 550 request. It is
        /// null for HTML5 requests, fax requests, other opcodes, and the /rsetmode early return.
        /// Every failure leaves as an ExecuterException.
        /// </summary>
        public String Run(ExecuterRequestInfo req_data)
        {
            String rtnStr = null;
            string opcode, rdid, license_info, rpt_path, rpt_abs_path, rpt_param, rpt_data, rpt_common_param, mml_abs_path, export_type, mml_data, apply_license;
            bool skip_param_decoding;
            List<ColumnInfo> runtimeInfos;
            List<APIInfo> requestApiList;
            List<PrintOption> printOptionList;
            PreviewOption preview_option;

            try
            {
                // Checked before reading the request, so an engine that failed in the constructor
                // is reported as 16001 rather than as a null dereference later.
                if (viewer == null || viewer.IsLoaded() == false)
                {
                    throw new ExecuterException("16001", "Win32 engine is not initialized.");
                }

                // A null request still reaches the finally block, which frees the engine's memory
                // because req_data is null.
                if (req_data == null) throw new ExecuterException("16005", "request data is null. check your request info file.");
                /**
                 * 요청 프로퍼티 목록 처리
                 */
                /* 요청구분:필수 */
                opcode = req_data.Opcode;
                /* 문서reportID:필수 */
                rdid = (req_data.Rdid != null) ? req_data.Rdid : "";
                /* 라이센스 정보 */
                license_info = (req_data.LicenseInfo != null) ? req_data.LicenseInfo : "";
                /* 상대경로 mrd/mmd파일명 */
                rpt_path = (req_data.MRDPath != null) ? req_data.MRDPath : "";
                /* 전체경로 mrd/mmd파일명 */
                rpt_abs_path = (req_data.AbsoluteMRDPath != null) ? req_data.AbsoluteMRDPath : rpt_path;
                /*mrd문서에서 설정할 Parameter*/
                rpt_param = (req_data.MRDParam != null) ? req_data.MRDParam : "";
                /*MRD 내부에 RData 속성이 설정되어 있는 경우에 설정할 Data*/
                rpt_data = ((req_data.RData != null) ? req_data.RData : null);
                /* MRD open 시 MRD  common parameter */
                rpt_common_param = (req_data.MRDCommonParam != null) ? req_data.MRDCommonParam : "";
                /* mml open 시 mml 문서 정보 */
                mml_abs_path = ((req_data.AbsoluteMMLPath != null) ? req_data.AbsoluteMMLPath : null);
                /* 내보내기 타입 */
                export_type = (req_data.ExportType != null) ? req_data.ExportType : "";
                /* mml 내부에 data 속성이 설정되어 있는 경우에 설정할 Data */
                mml_data = ((req_data.MMLData != null) ? req_data.MMLData : null);
                /* 라이센스 미인증 방어코드 */
                apply_license = ((!ExecuterConfig.ExecuterMode.Equals("ReportingServer") && req_data.ApplyLicense != null)) ? req_data.ApplyLicense : "0.0.0.0";
                /* ParamDecoding 스킵 여부 */
                skip_param_decoding = (req_data.SkipParamDecoding != null) ? (bool)req_data.SkipParamDecoding : false;
                /* 실행옵션변경 - 열폭변경(runtime option) */
                runtimeInfos = (req_data.RuntimeInfo != null) ? req_data.RuntimeInfo.ColumnInfoList : null;
                /* 요청목록-실행이후 RD MODULE 자동화 요청 */
                requestApiList = req_data.APIList;
                /* 인쇄옵션목록 (viewer.PrintTo() 이용시 필요) */
                printOptionList = req_data.PrnOptionList;
                /* 미리보기옵션 */
                preview_option = req_data.PreviewOption;

                /* 요청 프로퍼티 별 처리를 위한 사전 선처리 사항 */
                if (!ExecuterConfig.ExecuterMode.Equals("ClientAgent") && !ExecuterConfig.ExecuterMode.Equals("RemoteAgent")) skip_param_decoding = true;

                // Decoding happens only in ClientAgent or RemoteAgent mode, and only when the
                // request does not ask to skip it. "+" is first turned into "%2b" so that literal
                // plus signs survive, since UrlDecode would otherwise read them as spaces. For
                // example, "a+b%20c" becomes "a%2bb%20c" and then decodes to "a+b c".
                if (!skip_param_decoding)
                    rpt_param = HttpUtility.UrlDecode(rpt_param.Replace("+", "%2b"));

                /*********************************
                 * 1. Report 실행한다.
                 * ********************************/
                /* apply license */
                EngineLog.Debug("[Executer] viewer.ApplyLicense()");
                viewer.ApplyLicense(apply_license);

                /* html5 opcode */
                bool is_html5_request = IsHtml5Request(opcode);
                // License info is set only for HTML5 opcodes or for export types that contain
                // "mml", for example "pdf;mml".
                if (is_html5_request || export_type.Contains("mml"))
                {
                    /* set license info */
                    setLicenseInfo(license_info);
                }
                /* mml save as file or html5 process */
                if (is_html5_request)
                {
                    /* mml 생성 */
                    WriteMmlDocument(rdid, rpt_abs_path, rpt_param, rpt_data, mml_abs_path, runtimeInfos);
                }
                else
                {
                    /* ocx visible이 true일 경우 처리 로직 */
                    if (req_data.Opcode.Equals("550")) viewer.VisibleOcx(req_data);

                    /* CSV Export 일 경우 손 보고자 하는 리포트가 없을 때 곤란함  */
                    if (!export_type.ToLower().StartsWith("csv"))
                    {
                        /* Open Report or MML */
                        FileOpen(rpt_abs_path, rpt_common_param, rpt_param, rpt_data, mml_abs_path, mml_data, runtimeInfos);
                    }

                    // A parameter string containing "/rsetmode" ends Run right after the open,
                    // skipping opcode dispatch and API calls. The finally block still runs.
                    // Because this return has already captured rtnStr, any ClosedWait text that
                    // the finally block appends is not returned on this path.
                    if (rpt_param != "" && rpt_param.IndexOf("/rsetmode") != -1)
                        return rtnStr;

                    /* 요청구분별 처리 */
                    switch (opcode)
                    {
                        // All six save opcodes share SaveAs, which reads the export types and file
                        // names from the request itself.
                        case "500": /* common save as */
                        case "501": /* save as image */
                        case "502": /* for fax */
                        case "504": /* for html */
                        case "520": /* office converter */
                        case "605": /* client save as */
                            rtnStr = SaveAs(req_data);
                            break;
                        // PrintTo returns null when the request has no print options, because in
                        // that case it only calls viewer.PrintTo.
                        case "510": /* print to printer or pdf or image */
                        case "803":
                        case "512": /* print multi */
                            rtnStr = PrintTo(printOptionList);
                            break;
                        // Prints like 510, but discards the print result and returns the engine's
                        // printer info instead.
                        case "511":
                            PrintTo(printOptionList);
                            rtnStr = viewer.GetPrinterInfo();
                            break;
                        case "530": /* fax */
                            // Passing null makes Fax write to AbsoluteExportName; rtnStr stays
                            // null for this opcode.
                            Fax(req_data, null);
                            break;
                    }

                    /* automation api after open */
                    if (opcode.Equals("551") || (requestApiList != null && requestApiList.Count > 0))
                        rtnStr = (rtnStr != null) ? rtnStr + API(requestApiList) : API(requestApiList);
                }
            }
            catch (ExecuterException ex) {
                // Rethrown as is, so the original error code is kept; any other exception is
                // wrapped at the next catch.
                throw ex;
            }
            catch (Exception ex) {
                throw new ExecuterException(ex);
			}
			finally {
                // Runs on success, on failure and on the /rsetmode return. The engine's memory is
                // freed unless this is an opcode 550 request.
                if (viewer != null && viewer.IsLoaded()) {
                    // A null request is freed as well, since no report was opened for it.
                    if ( req_data == null || !req_data.Opcode.Equals("550") ) {
                        EngineLog.Debug("[Executer] viewer.FreeMemory()");
                        viewer.FreeMemory();
                    }
                    else if ("sync".Equals(req_data.Protocol)) {
                        // Only a sync 550 request waits here for the viewer to close. An async 550
                        // request returns at once and leaves the report loaded in the shared
                        // viewer.
                        string closedCountInfo = viewer.ClosedWait();
                        rtnStr = (rtnStr != null) ? rtnStr + closedCountInfo : closedCountInfo;

                    }
                }
            }//end finally

            return rtnStr;
        }//end run()

        /// <summary>
        /// Loads the form with LoadFormFile instead of FileOpen. It then applies each ColumnInfo's
        /// cell infos and appends its table column, and only afterwards calls FileOpen("", "") to
        /// run the loaded form. With useMml it stops after the adjustments, so that
        /// WriteMmlDocument can write the result. runtimeInfos must not be null, since the foreach
        /// would throw; both callers check Count &gt; 0 first.
        /// </summary>
        private void openRuntimeFile(List<ColumnInfo> runtimeInfos, string mrd_path, string mrd_common_param, string mrd_param, string mrd_data, bool useMml = false) {
            // apply mrd_data
            if (mrd_data != null && mrd_data != "")
            {
                EngineLog.Debug("[Executer] viewer.SetRData(" + mrd_data + ")");
                viewer.SetRData(mrd_data);
            }
            // The common parameters come first, separated by one space: common "A" and param "B"
            // give "A B". When both are empty, the result is a single space.
            mrd_param = mrd_common_param + " " + mrd_param;
            /*************************************************
             * 열폭 옵션 처리
             * ***********************************************/
            bool open_mrd_success = false;
            EngineLog.Debug("[Executer] viewer.loadFormFile(" + mrd_path + ", " + mrd_param + ")");
            // If CheckRDStatus returns false, LoadFormFile is never called and the flag stays
            // false, which leads to the 16002 below.
            if ((open_mrd_success = viewer.CheckRDStatus() && viewer.LoadFormFile(mrd_path, mrd_param)))
            {
                /* 위치&폭 조정을 위한 row info 리스트가 존재하면 */
                foreach (ColumnInfo runtimeInfo in runtimeInfos)
                {
                    // Cell infos for a column are sent before AppendTableColumn for that same
                    // column, and columns are processed in list order.
                    if (runtimeInfo.CellInfos != null)
                    {
                        foreach (CellInfo cell_info in runtimeInfo.CellInfos)
                        {
                            EngineLog.Debug("[Executer] viewer.SetCellInfo(" + cell_info.Index + ", " + cell_info.Title + ", " + cell_info.Variable + ", " + cell_info.Summarize + ", " + cell_info.Command + ", " + cell_info.Attribute + ", " + cell_info.Option + ", " + cell_info.RefField + ")");
                            viewer.SetCellInfo(cell_info.Index, cell_info.Title, cell_info.Variable, cell_info.Summarize, cell_info.Command, cell_info.Attribute, cell_info.Option, cell_info.RefField);
                        }
                    }
                    EngineLog.Debug("[Executer] viewer.AppendTableColumn(" + runtimeInfo.ObjectName + ", " + runtimeInfo.Width + ", " + runtimeInfo.Option + ")");
                    viewer.AppendTableColumn(runtimeInfo.ObjectName, runtimeInfo.Width, runtimeInfo.Option);
                }

                // mml에 대해서는 추가로 FileOpen을 부르지 않음! 이미 MRD를 열어서 runtimeInfo를 적용해 놓았기 때문
                if (!useMml) open_mrd_success = viewer.FileOpen("", "");
            }
            // Either a false return value or the engine's error flag counts as a failure, and the
            // engine's last message becomes the 16002 text.
            if (open_mrd_success == false || viewer.IsError())
            {
                EngineLog.Debug("[Executer] Engine return code = " + open_mrd_success + " , Engine is error = " + viewer.IsError() + " , GetLastErrorMsg = " + viewer.GetLastErrorMsg());
                throw new ExecuterException("16002", viewer.GetLastErrorMsg());
            }
        }

        /// <summary>
        /// Resets append mode to 0 on every call, then picks one route. Runtime infos take priority
        /// over everything else. Next comes a non-empty report path, split on the 0x04 character
        /// when it holds several reports. After that come an MML file path and then MML text. If
        /// all of these are empty, nothing is opened and no error is raised. mrd_path must not be
        /// null, because Equals is called on it.
        /// </summary>
        private void FileOpen(String mrd_path, String mrd_common_param, String mrd_param, String mrd_data, String mml_a_path, String mml_data, List<ColumnInfo> runtimeInfos = null)
        {
            EngineLog.Debug("[Executer] viewer.SetAppendReport(" + 0 + ")");
            viewer.SetAppendReport(0);

            if (runtimeInfos != null && runtimeInfos.Count > 0)
            {
                openRuntimeFile(runtimeInfos, mrd_path, mrd_common_param, mrd_param, mrd_data);
            }
            else
            {
                if (!mrd_path.Equals(""))
                {
                    // The 0x04 character separates several report paths; without it, the path is a
                    // single report.
                    if (mrd_path.IndexOf((char)0x04) < 0)
                    {
                        OpenSingleFile(mrd_path, mrd_common_param, mrd_param, mrd_data, "mrd_a_path");
                    }
                    else
                    {
                        OpenAppendFile(mrd_path, mrd_common_param, mrd_param, mrd_data);
                    }
                }
                else if (mml_a_path != null)
                {
                    // Reached only when the report path is empty, so an MML path is ignored
                    // whenever a report path is given.
                    OpenSingleFile(mml_a_path, mrd_common_param, mrd_param, mrd_data, "mml_a_path");
                }
                else if(mml_data != null)
                {
                    // mml_data holds MML text, not a path; it is used only when both the report
                    // path and the MML path are absent.
                    OpenSingleFile(mml_data, mrd_common_param, mrd_param, mrd_data, "mml_data");
                }
            }
        }

        /// <summary>
        /// open_type chooses which engine call to make. An unknown open_type leaves the flag false,
        /// which throws 16002 with whatever the engine's last message is.
        /// </summary>
        private void OpenSingleFile(string file_path, string mrd_common_param, string mrd_param, string mrd_data, string open_type = "mrd_a_path")
        {
            if (mrd_data != null && mrd_data != "")
            {
                EngineLog.Debug("[Executer] viewer.SetRData(" + mrd_data + ")");
                viewer.SetRData(mrd_data);
            }
            // Same joining as in openRuntimeFile: common parameters, one space, then the request's
            // parameters.
            mrd_param = mrd_common_param + " " + mrd_param;
            bool open_file_success = false;
            if (open_type.Equals("mrd_a_path"))
            {
                EngineLog.Debug("[Executer] viewer.FileOpen(" + file_path + ", " + mrd_param + ")");
                open_file_success = viewer.FileOpen(file_path, mrd_param);
            }
            else if(open_type.Equals("mml_a_path"))
            {
                EngineLog.Debug("[Executer] viewer.openMml(" + file_path + ", " + mrd_param + ")");
                // Only the MML path is checked for existence beforehand; missing report files are
                // left for the engine to report.
                if( !File.Exists(file_path) ) throw new ExecuterException("16002", new FileNotFoundException("MML not exist. fileName : " + file_path));
                open_file_success = viewer.openMml(file_path, mrd_param);
            }
            else if (open_type.Equals("mml_data"))
            {
                EngineLog.Debug("[Executer] viewer.openMmlString(" + file_path + ", " + mrd_param + ")");
                // file_path carries the MML text itself here, passed in by FileOpen from mml_data.
                open_file_success = viewer.openMmlString(file_path, mrd_param);
            }
            if (open_file_success == false || viewer.IsError())
            {
                EngineLog.Debug("[Executer] Engine return code = " + open_file_success + " , Engine is error = " + viewer.IsError() + " , GetLastErrorMsg = " + viewer.GetLastErrorMsg());
                throw new ExecuterException("16002", viewer.GetLastErrorMsg());
            }
        }

        /// <summary>
        /// Paths, parameters and optional data are split on 0x04 and must have equal counts, or
        /// 12004 is thrown. For example, "a.mrd\x04b.mrd" with "p1\x04p2" opens two reports. An
        /// empty parameter string splits into one empty element, so two paths with no parameters
        /// fail with "mrd: 2, mrd param: 1". The common parameters are prepended to every part.
        /// </summary>
        private void OpenAppendFile(string mrd_path, string mrd_common_param, string mrd_param, string mrd_data)
        {
            string[] paths = mrd_path.Split((char)0x04);
            string[] params_lst = mrd_param.Split((char)0x04);

            string[] mrd_data_lst = null;

            if (paths.Length != params_lst.Length)
                throw new ExecuterException("12004", "mrd: " + paths.Length + ", mrd param: " + params_lst.Length);

            if (mrd_data != null && mrd_data != "")
            {
                mrd_data_lst = mrd_data.Split((char)0x04);
                if (paths.Length != mrd_data_lst.Length)
                    throw new ExecuterException("12004", "mrd: " + paths.Length + ", mrd data: " + mrd_data_lst.Length);
            }

            EngineLog.Debug("[Executer] viewer.SetAppendReport(" + 1 + ")");
            // Set once before the loop, so that every OpenSingleFile call below opens in append
            // mode; the next FileOpen call resets it to 0.
            viewer.SetAppendReport(1); // use dual and more mrd file
            for (int i = 0; i < paths.Length; i++)
            {
                if (mrd_data_lst != null)
                    OpenSingleFile(paths[i], mrd_common_param, params_lst[i], mrd_data_lst[i], "mrd_a_path");
                else
                    OpenSingleFile(paths[i], mrd_common_param, params_lst[i], null, "mrd_a_path");
            }
        }

        /// <summary>
        /// Opcodes 700, 701, 702, 703 and 709 are treated as HTML5 requests; any other value,
        /// including null, is not.
        /// </summary>
        private bool IsHtml5Request(string opcode) {
            switch (opcode)
            {
                case "700":
                case "701":
                case "702":
                case "703":
                case "709":
                    return true;
            };

            return false;
        }

        /// <summary>
        /// With runtime infos, the report is opened and adjusted through openRuntimeFile in MML
        /// mode, with no common parameters. The document is then written with blank path and
        /// parameter arguments, so the engine works from the form already loaded. Without runtime
        /// infos, the path and parameters go straight to WriteMmlDocument after any RData is set.
        /// </summary>
        private void WriteMmlDocument(string rdid, string mrd_path, string mrd_param, string mrd_data, string mml_a_path, List<ColumnInfo> runtimeinfos = null)
        {
            bool ret = false;
            
            if (runtimeinfos != null && runtimeinfos.Count > 0) {
                openRuntimeFile(runtimeinfos, mrd_path, "", mrd_param, mrd_data, true);
                
                EngineLog.Debug("[Executer] viewer.WriteMmlDocument( , ," + mml_a_path + ")");
                ret = viewer.WriteMmlDocument(" ", " ", mml_a_path);
            }
            else{
                // apply data
                if (mrd_data != null && mrd_data != "")
                {
                    EngineLog.Debug("[Executer] viewer.SetRData(" + mrd_data + ")");
                    viewer.SetRData(mrd_data);
                }
                EngineLog.Debug("[Executer] viewer.WriteMmlDocument(" + mrd_path + ", " + mrd_param + ", " + mml_a_path + ")");
                ret = viewer.WriteMmlDocument(mrd_path, mrd_param, mml_a_path);
            }
            // The same failure rule as the open methods: a false return value or the engine's
            // error flag throws 16002.
            if (ret == false || viewer.IsError())
            {
                EngineLog.Debug("[Executer] Engine return code = " + ret + " , Engine is error = " + viewer.IsError() + " , GetLastErrorMsg = " + viewer.GetLastErrorMsg());
                throw new ExecuterException("16002", viewer.GetLastErrorMsg());
            }
        }

        /// <summary>
        /// With no options, this calls viewer.PrintTo and returns null. Otherwise it delegates to
        /// print, which returns the joined results. Any exception from this block, including
        /// print's own ExecuterException, is rewrapped as 16014 and keeps only its message.
        /// </summary>
        private String PrintTo(List<PrintOption> printOptionList)
        {
            String printResult = null;
            try
            {
                EngineLog.Info("[Executer] Start viewer.PrintTo()");

                if (printOptionList == null || printOptionList.Count == 0) viewer.PrintTo();
                else printResult = print(printOptionList);
            }
            catch (Exception e)
            {
                throw new ExecuterException("16014", e.Message);
            }

            // Checked outside the try block, so an engine error after a call that did not throw is
            // still reported as 16014 with the engine's message.
            if (viewer.IsError()) {
                EngineLog.Debug("[Executer] Engine is error = " + viewer.IsError());
                throw new ExecuterException("16014", viewer.GetLastErrorMsg());
            }
            EngineLog.Info("[Executer] End viewer.PrintTo()");
            return printResult;
        }
        /// <summary>
        /// Wraps any failure of SetRData as 16013 and keeps only the exception's message.
        /// </summary>
        private void SetRData(String data)
        {
            try
            {
                EngineLog.Debug("[Executer] viewer.SetRData(" + data + ")");
                viewer.SetRData(data);
            }
            catch (Exception e)
            {
                throw new ExecuterException("16013", e.Message);
            }
        }

        /// <summary>
        /// The TIFF size options are applied only when width, height, x dpi and y dpi are all
        /// present. Missing format fields default to 0. Parse failures, such as "abc" or a width
        /// above 32767, become 16013; a false result from the engine becomes 16003.
        /// </summary>
        private void Fax(ExecuterRequestInfo req_data, string filename) {
            bool ret = true;
            try
            {
                if (req_data.FaxWidth != null && req_data.FaxHeight != null && req_data.FaxXDpi != null && req_data.FaxYDpi != null)
                {
                    short width = Int16.Parse(req_data.FaxWidth);
                    short height = Int16.Parse(req_data.FaxHeight);
                    short x_dpi = Int16.Parse(req_data.FaxXDpi);
                    short y_dpi = Int16.Parse(req_data.FaxYDpi);
                    // Any non-zero integer means true. For example, "1" gives true, while "0" or
                    // an absent value gives false.
                    bool byte_order = (req_data.FaxByteOrder != null) ? (int.Parse(req_data.FaxByteOrder) != 0) : false;
                    EngineLog.Debug("[Executer] viewer.SetSaveTiffOption(" + width + ", " + height + ", " + x_dpi + ", " + y_dpi + ", " + byte_order + ")");
                    viewer.SetSaveTiffOption(width, height, x_dpi, y_dpi, byte_order);
                }

                // SaveAs passes its own split file name, while Run passes null, which falls back
                // to AbsoluteExportName.
                if (filename == null)
                {
                    /* 1. 저장될 파일명 */
                    filename = req_data.AbsoluteExportName;
                }

                short format = (req_data.FaxFormat != null) ? short.Parse(req_data.FaxFormat) : (short)0;
                short flag = (req_data.FaxFlag != null) ? short.Parse(req_data.FaxFlag) : (short)0;
                short pixel_depth = (req_data.FaxPixelDepth != null) ? short.Parse(req_data.FaxPixelDepth) : (short)0;
                short reserved1 = (req_data.FaxReserved1 != null) ? short.Parse(req_data.FaxReserved1) : (short)0;
                int reserved2 = (req_data.FaxReserved2 != null) ? Int32.Parse(req_data.FaxReserved2) : 0;
                EngineLog.Debug("[Executer] viewer.SetSaveTiffOption(" + filename + ", " + format + ", " + flag + ", " + pixel_depth + ", " + reserved1 + ", " + reserved2 + ")");
                ret = viewer.SaveAsFaxFormat(filename, format, flag, pixel_depth, reserved1, reserved2);
            }
            catch (Exception e)
            {
                throw new ExecuterException("16013", e.Message);
            }
            // Checked after the try block, so this 16003 is not caught and rewrapped as 16013.
            if (ret == false)
            {
                throw new ExecuterException("16003", viewer.GetLastErrorMsg());
            }
        }

        /// <summary>
        /// -1 marks an unset size or merge gap, and 0 marks unset offsets and mode flags. Each
        /// setter is called only when its value differs from that default. The flags use
        /// bool.Parse, which accepts "true" in any letter case; a value such as "1" throws and
        /// becomes 16013.
        /// </summary>
        private void Html(ExecuterRequestInfo req_data, string filename)
        {
            bool ret = true;
            try
            {
                int left = (req_data.HtmlLeft != null) ? int.Parse(req_data.HtmlLeft) : 0;
                int top = (req_data.HtmlTop != null) ? int.Parse(req_data.HtmlTop) : 0;
                int width = ( req_data.HtmlWidth != null) ? int.Parse(req_data.HtmlWidth) : -1;
                int height = (req_data.HtmlHeight != null) ? int.Parse(req_data.HtmlHeight) : -1;
                int style_mode = (req_data.HtmlStyleMode != null && bool.Parse(req_data.HtmlStyleMode).Equals(true)) ? 1 : 0;
                int exportMode = (req_data.HtmlExportMode != null && bool.Parse(req_data.HtmlExportMode).Equals(true)) ? 1 : 0;
                short cellMergeGapHorz = (req_data.HtmlMergeGapHorz != null) ? short.Parse(req_data.HtmlMergeGapHorz) : (short)-1;
                short cellMergeGapVert = (req_data.HtmlMergeGapVert != null) ? short.Parse(req_data.HtmlMergeGapVert) : (short)-1;
                int align_mode = (req_data.HtmlAlignMode != null && bool.Parse(req_data.HtmlAlignMode).Equals(true)) ? 1 : 0;
                // Page info is sent if any one of the four values was given. For example, only
                // HtmlWidth "800" sends (0, 0, 800, -1).
                if (left != 0 || top != 0 || width != -1 || height != -1)
                {
                    EngineLog.Debug("[Executer] viewer.SetHtmlPageInfo(" + left + ", " + top + ", " + width + ", " + height + ")");
                    viewer.SetHtmlPageInfo(left, top, width, height);
                }
                if (filename == null)
                {
                    filename = req_data.AbsoluteExportName;
                }
                if (style_mode != 0)
                {
                    EngineLog.Debug("[Executer] viewer.SetHtmlStyleMode(" + style_mode + ")");
                    viewer.SetHtmlStyleMode(style_mode);
                }
                if (exportMode != 0)
                {
                    EngineLog.Debug("[Executer] viewer.SetHtmlExportMode(" + exportMode + ")");
                    viewer.SetHtmlExportMode(exportMode);
                }
                // Both gaps are sent together even if only one was given, with -1 standing in for
                // the other.
                if (cellMergeGapHorz != -1 || cellMergeGapVert != -1)
                {
                    EngineLog.Debug("[Executer] viewer.SetHtmlCellMergeGaps(" + cellMergeGapHorz + ", " + cellMergeGapVert + ")");
                    viewer.SetHtmlCellMergeGaps(cellMergeGapHorz, cellMergeGapVert);
                }
                if (align_mode != 0)
                {
                    EngineLog.Debug("[Executer] viewer.SetHtmlAlignMode(" + align_mode + ")");
                    viewer.SetHtmlAlignMode(align_mode);
                }
                EngineLog.Debug("[Executer] viewer.SaveAsHtmlFile(" + filename + ")");
                ret = viewer.SaveAsHtmlFile(filename);
            }
            catch (Exception e)
            {
                throw new ExecuterException("16013", e.Message);
            }
            // As in Fax, a false save result is reported as 16003 outside the try block.
            if (ret == false)
            {
                throw new ExecuterException("16003", viewer.GetLastErrorMsg());
            }
        }


        /// <summary>
        /// ExportType and AbsoluteExportName are split on ';' and paired by index. ClientAgent,
        /// RemoteAgent and ClientAgentLib count as client modes: they skip failed items, return the
        /// saved names joined by '|', and fail only when nothing was saved. Other modes throw 16003
        /// on the first failure and return the page count instead.
        /// </summary>
        private String SaveAs(ExecuterRequestInfo req_data)
        {
            bool isClient = ExecuterConfig.ExecuterMode.Equals("ClientAgent") || ExecuterConfig.ExecuterMode.Equals("RemoteAgent") ? true : ExecuterConfig.ExecuterMode.Equals("ClientAgentLib");
            StringBuilder buf = new StringBuilder();
            // Read before any export, so this is the page count of the report as opened. The
            // certpdf case prepends its own result to it.
            string pageCountInfo = viewer.GetTotalPageNo() + "";
            
            /* 1. Export할 타입 */
            string exportTypeSource = req_data.ExportType;

            /* 2. 저장될 파일명 */
            string filenameSource = req_data.AbsoluteExportName;

            // For example, "pdf;xls" with "a.pdf;b.xls" saves two files. Fewer file names than
            // types throws IndexOutOfRangeException, which the catch handles like any other failed
            // item.
            string[] exportTypes = exportTypeSource.Split(';');
            string[] filenames = filenameSource.Split(';');

            int saveResultFileCnt = 0;
            for (int i = 0; i < exportTypes.Length; i++)
            {
                bool ret = true;
                try
                {
                    // Matching is case-sensitive, so "PDF" reaches the default case and is
                    // rejected as unsupported.
                    switch (exportTypes[i])
                    {
                        case "pdf":
                            EngineLog.Debug("[Executer] viewer.SaveAsPdfFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsPdfFile(filenames[i]);
                            break;
                        case "mrr":
                            EngineLog.Debug("[Executer] viewer.SaveAsMrrFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsMrrFile(filenames[i]);
                            break;
                        case "xls":
                            EngineLog.Debug("[Executer] viewer.SaveAsXlsFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsXlsFile(filenames[i]);
                            break;
                        case "xlsx":
                            EngineLog.Debug("[Executer] viewer.SaveAsXlsxFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsXlsxFile(filenames[i]);
                            break;
                        case "csv":
                            EngineLog.Debug("[Executor] viewer.FileOpen(" + filenames[i] + ")");
                            // The csv case reopens the report with the /rcsv option so that the
                            // engine writes the CSV during the open. Success is judged by whether
                            // the file exists. Run skips its own open for export types that start
                            // with "csv".
                            ret = openFileWithSaveCsvFile(req_data, filenames[i]);
                            break;
                        case "cell":
                            EngineLog.Debug("[Executer] viewer.SaveAsHCellFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsHCellFile(filenames[i]);
                            break;
                        case "hwp":
                            EngineLog.Debug("[Executer] viewer.SaveAsHwpFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsHwpFile(filenames[i]);
                            break;
                        case "hml":
                            EngineLog.Debug("[Executer] viewer.SaveAsHwpFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsHmlFile(filenames[i]);
                            break;
                        case "jpg":
                            EngineLog.Debug("[Executer] viewer.SaveAsJpgFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsJpgFile(filenames[i]);
                            break;
                        case "png":
                            EngineLog.Debug("[Executer] viewer.SaveAsPngFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsPngFile(filenames[i]);
                            break;
                        case "doc":
                            EngineLog.Debug("[Executer] viewer.SaveAsDocFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsDocFile(filenames[i]);
                            break;
                        case "bmp":
                            EngineLog.Debug("[Executer] viewer.SaveAsBmpFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsBmpFile(filenames[i]);
                            break;
                        case "gif":
                            EngineLog.Debug("[Executer] viewer.SaveAsGifFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsGifFile(filenames[i]);
                            break;
                        case "tif":
                            // Fax reports errors by throwing rather than by returning a value, so
                            // ret stays true on this path.
                            Fax(req_data, filenames[i]);
                            break;
                        case "ppt":
                            EngineLog.Debug("[Executer] viewer.SaveAsPptFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsPptFile(filenames[i]);
                            break;
                        case "txt":
                            EngineLog.Debug("[Executer] viewer.SaveAsTxtFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsTxtFile(filenames[i]);
                            break;
                        case "rtf":
                            EngineLog.Debug("[Executer] viewer.SaveAsRtfFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsRtfFile(filenames[i]);
                            break;
                        case "html":
                            // Html, like Fax, signals failure by throwing, and ret stays true.
                            Html(req_data, filenames[i]);
                            break;
                        case "html5":
                            EngineLog.Debug("[Executer] viewer.SaveAsHtml5File(" + filenames[i] + ")");
                            ret = viewer.SaveAsHtml5File(filenames[i]);
                            break;
                        case "mml":
                            EngineLog.Debug("[Executer] viewer.SaveAsMmlFile(" + filenames[i] + ")");
                            ret = viewer.SaveAsMmlFile(filenames[i]);
                            break;
                        case "prn":
                            EngineLog.Debug("[Executer] viewer.PrintTo()");
                            // Prints the open report, and the file name is still appended to the
                            // result as if a file had been saved.
                            viewer.PrintTo();
                            break;
                        case "certpdf":
                            string ExportOpt1 = (req_data.ExportOpt1 != null ? req_data.ExportOpt1 : "0");
                            string ExportOpt2 = (req_data.ExportOpt2 != null ? req_data.ExportOpt2 : "");
                            EngineLog.Debug("[Executor] viewer.SaveAsCertPdfFile(" + filenames[i] + ", " + ExportOpt1 + ", " + ExportOpt2 + ")");
                            // ExportOpt1 must parse as an int and defaults to "0". A companion
                            // path is the file name plus ".mml". With a result "X" and 12 pages,
                            // pageCountInfo becomes "X,12"; this value is returned only outside
                            // client modes.
                            pageCountInfo = viewer.SaveAsCertPdfFile(filenames[i], filenames[i] + ".mml", Int32.Parse(ExportOpt1), ExportOpt2) + "," + pageCountInfo;
                            break;

                        case "odt":
                        case "ods":
                            EngineLog.Debug("[Executer] viewer.SaveAsOdfFile(" + filenames[i] + ", " + exportTypes[i] + ")");
                            // The export type string itself tells the engine whether to write a
                            // text document or a spreadsheet.
                            ret = viewer.SaveAsOdfFile(filenames[i], exportTypes[i]);
                            break;
                        case "brl":
                            string SecretKey = (req_data.SecretKey != null ? req_data.SecretKey : "");
                            string ExportOpt1_temp = (req_data.ExportOpt1 != null ? req_data.ExportOpt1 : "0");
                            string ExportOpt2_temp = (req_data.ExportOpt2 != null ? req_data.ExportOpt2 : "");
                            // The secret key is written as "****" in the log, while the real key
                            // is passed to the engine.
                            EngineLog.Debug("[Executor] viewer.SaveAsBrlFile(" + filenames[i] + ", ****, " + ExportOpt1_temp + ", " + ExportOpt2_temp + ")");
                            ret = viewer.SaveAsBrlFile(filenames[i], SecretKey, Int32.Parse(ExportOpt1_temp), ExportOpt2_temp);
                            break;
                        default:
                            // A plain Exception, so an unsupported type is handled by the same
                            // client-skip or 16003 rule as a failed save.
                            throw new Exception("'" + exportTypes[i] + "' is unsupported export type.");
                    }
                }
                catch (Exception ex)
                {
                    // In client modes the failure is only logged, and the loop moves on to the
                    // next type.
                    if (isClient)
                    {
                        EngineLog.Debug(ex.Message);
                        continue;
                    }
                    else
                    {
                        throw new ExecuterException("16003", ex.Message);
                    }
                }

                // A false return value or the engine's error flag is treated like an exception:
                // client modes skip the item, other modes throw 16003.
                if (ret == false || viewer.IsError())
                {
                    EngineLog.Debug("[Executer] Engine return code = " + ret + " , Engine is error = " + viewer.IsError() + " , GetLastErrorMsg = " + viewer.GetLastErrorMsg());
                    if (isClient) continue;
                    throw new ExecuterException("16003", viewer.GetLastErrorMsg());
                }

                // The separator comes before every successful name except the first, so skipped
                // items leave no empty slots, for example "a.pdf|c.png".
                if (saveResultFileCnt > 0)
                    buf.Append("|");
                // With delivery or ResponseType10, exportDir is removed from the name. For
                // example, "C:\out\" and "C:\out\a.pdf" give "a.pdf". Replace removes every
                // occurrence of exportDir, not just a leading one.
                filenames[i] = (req_data.useDelivery || req_data.ResponseType10 ? filenames[i].Replace(req_data.exportDir, "") : filenames[i]);
                buf.Append(filenames[i]);
                saveResultFileCnt++;
            }

            // Only client modes reach this check with a zero count, since other modes have already
            // thrown on their first failure.
            if (isClient && saveResultFileCnt == 0)
            {
                throw new ExecuterException("16003", "Fail to export the file.");
            }

            return (isClient ? buf.ToString() : pageCountInfo);
        }

        /// <summary>
        /// Rebuilds the open arguments from the request: MRDParam as sent rather than the copy Run
        /// may have URL-decoded, no runtime infos, and "" when AbsoluteMRDPath is absent. It opens
        /// the report with a CSV target and reports success only if the target file then exists.
        /// </summary>
        private bool openFileWithSaveCsvFile(ExecuterRequestInfo req_data, string exportFilename) {
            string rpt_abs_path = (req_data.AbsoluteMRDPath != null) ? req_data.AbsoluteMRDPath : "";
            string rpt_param = (req_data.MRDParam != null) ? req_data.MRDParam : "";
            string rpt_data = req_data.RData;
            string rpt_common_param = (req_data.MRDCommonParam != null) ? req_data.MRDCommonParam : "";
            string mml_abs_path = req_data.AbsoluteMMLPath;
            string mml_data = req_data.MMLData;

            // For example, "out.csv" with common parameters "C" gives "/rcsv [out.csv] C".
            rpt_common_param = "/rcsv [" + exportFilename + "] " + rpt_common_param;
            FileOpen(rpt_abs_path, rpt_common_param, rpt_param, rpt_data, mml_abs_path, mml_data);

            return File.Exists(exportFilename);
        }

        /// <summary>
        /// An empty or null list throws 16011, so opcode 551 without an API list fails. Results
        /// follow the "APIResult" prefix and are separated by 0x04. For example, results "3" and ""
        /// give "APIResult3\x04".
        /// </summary>
        private String API(List<APIInfo> apiList)
        {
            if (apiList == null || apiList.Count == 0) throw new ExecuterException("16011", "Could not found required key : [apilist].");
            
            StringBuilder buffer = new StringBuilder("APIResult");
            for (int i = 0; apiList != null && i < apiList.Count; i++)
            {
                APIInfo apiInfo = apiList[i];

                string name = apiInfo.API;
                string args = (apiInfo.Args != null) ? apiInfo.Args : "";
                /* 이미 파싱되어 API 정보가 넘어온 경우 */
                List<string> argList = apiInfo.ArgList;

                string apiResult = "";
                // An ArgList that was already parsed takes precedence over parsing the Args
                // string, and Args defaults to "".
                if (argList != null) apiResult = parseApi(name, argList);
                else apiResult = parseApi(name, ArgumentParser.GetArgumentList(args));

                if (i > 0) buffer.Append((char)0x04);
                buffer.Append(apiResult);
            }
            return buffer.ToString();
        }

        /// <summary>
        /// The name is matched case-insensitively. A false ret is only logged, while the engine's
        /// error flag throws 16002. Unknown names throw 12005. Setter calls return "".
        /// </summary>
        private String parseApi(string apiname, List<string> apiargList)
        {
            bool ret = true;
            String result = "";
            EngineLog.Debug("[Executor] Calling an api : " + apiname);
            string idx;
            switch (apiname.ToLower())
            {
                case "fileopen": ret = viewer.FileOpen(ArgumentParser.Get(apiargList, 0), ArgumentParser.Get(apiargList, 1)); break;
                
                case "sendmailex2": 
                    const string NOTIFY_MESSAGE = "Check the attached file. Error occurred while creating the file.\r\n\r\n\r\n\r\n\r\n\r\n";
                    // If the engine is already in an error state when the mail is built, the
                    // notice text is placed before the body, which is the fourth argument. The
                    // IsError check after the switch still applies to this call.
                    result = viewer.SendMailEx2(ArgumentParser.GetShort(apiargList, 0, 0), ArgumentParser.Get(apiargList, 1), ArgumentParser.Get(apiargList, 2), String.Format("{0}{1}", (viewer.IsError() ? NOTIFY_MESSAGE : ""), ArgumentParser.Get(apiargList, 3)), ArgumentParser.Get(apiargList, 4), ArgumentParser.Get(apiargList, 5), ArgumentParser.Get(apiargList, 6), ArgumentParser.Get(apiargList, 7))+"";
                    break;
                case "getlocalinfo":
                    result = viewer.GetLocalInfo(ArgumentParser.Get(apiargList, 0), ArgumentParser.Get(apiargList, 1)); ;
                    break;
                case "gettotalpageno":
                    int totalPageNo = viewer.GetTotalPageNo();
                    result = totalPageNo+"";
                    break;
                case "setprintinfo": 
                    viewer.SetPrintInfo(ArgumentParser.Get(apiargList, 0), ArgumentParser.GetShort(apiargList, 1, 1), ArgumentParser.GetShort(apiargList, 2, 1), ArgumentParser.GetShort(apiargList, 3, 4));
                    result = ""; 
                    break;
                case "setprint":
                    viewer.SetPrint(ArgumentParser.GetShort(apiargList, 0, 1), ArgumentParser.GetShort(apiargList, 1, 1), ArgumentParser.GetShort(apiargList, 2, 1), ArgumentParser.GetShort(apiargList, 3, 0));
                    result = "";
                    break;
                case "setprint2":
                    viewer.SetPrint2(ArgumentParser.GetShort(apiargList, 0, 1), ArgumentParser.GetShort(apiargList, 1, 0), ArgumentParser.GetInt(apiargList, 2, 0), ArgumentParser.GetShort(apiargList, 3, 0));
                    result = "";
                    break;
                case "setprint3":
                    viewer.SetPrint3(ArgumentParser.GetShort(apiargList, 0, 0));
                    result = "";
                    break;
                case "setprint4":
                    viewer.SetPrint4(ArgumentParser.GetShort(apiargList, 0, 0), ArgumentParser.GetShort(apiargList, 1, 0), ArgumentParser.GetShort(apiargList, 2, 0));
                    result = "";
                    break;
                case "cmprint": 
                    idx = ArgumentParser.Get(apiargList, 0);
                    EngineLog.Debug("[Executor] Start CMPrint (index[" + idx + "])");
                    viewer.CMPrint();
                    EngineLog.Debug("[Executor] End CMPrint (index[" + idx + "], result[{0}])");
                    result = viewer.getPrintResult();
                    // Double quotes in print results become single quotes, for example a"b becomes
                    // a'b, and the same is done in each print case.
                    result = result.Replace("\"", "'");
                    break;
                case "setparameterencrypt":
                    viewer.SetParameterEncrypt(ArgumentParser.GetInt(apiargList, 0)); result = ""; break;
                case "setkindofparam": 
                    viewer.SetKindOfParam(ArgumentParser.GetShort(apiargList));
                    result = ""; 
                    break;
                case "printdialog":
                    idx = ArgumentParser.Get(apiargList, 0);
                    EngineLog.Debug("[Executor] Start PrintDialog (index[" + idx + "])");
                    viewer.PrintDialog();
                    EngineLog.Debug("[Executor] End PrintDialog (index[{0}], result[{2}])");
                    result = viewer.getPrintResult();
                    result = result.Replace("\"", "'");
                    break;
                case "disabletoolbar":
                    viewer.DisableToolbar(ArgumentParser.GetShort(apiargList, 0, 0));
                    result = "";
                    break;
                case "printdialogsimple": 
                    idx = ArgumentParser.Get(apiargList, 0);
                    EngineLog.Debug("[Executor] Start PrintDialogSimple (index[" + idx + "])");
                    viewer.PrintDialogSimple(ArgumentParser.GetShort(apiargList, 0, 0), ArgumentParser.Get(apiargList, 1));
                    EngineLog.Debug("[Executor] End PrintDialogSimple (index[{0}], result[{2}])");
                    result = viewer.getPrintResult();
                    result = result.Replace("\"", "'");
                    break;
                case "setprnpagelist":
                    // All the arguments are joined into one page list string, and result stays "".
                    string pageList = ArgumentParser.ConcatAsCsv(apiargList);
                    viewer.SetPrnPageList(pageList);
                    break;
                case "setprntray":
                    // Without a first argument, the tray index defaults to -1, as in print when
                    // only a tray name is given.
                    result = viewer.SetPrnTray(ArgumentParser.GetShort(apiargList, 0, -1), ArgumentParser.Get(apiargList, 1)) + "";
                    break;
                case "saveasfaxformat":
                    result = viewer.SaveAsFaxFormat(ArgumentParser.Get(apiargList, 0), ArgumentParser.GetShort(apiargList, 1, 0), ArgumentParser.GetShort(apiargList, 2, 0), ArgumentParser.GetShort(apiargList, 3, 0), ArgumentParser.GetShort(apiargList, 4, 0), ArgumentParser.GetInt(apiargList, 5, 0)) + "";
                    break;
                case "setsavetiffoption":
                    viewer.SetSaveTiffOption(ArgumentParser.GetShort(apiargList, 0, 0), ArgumentParser.GetShort(apiargList, 1, 0), ArgumentParser.GetShort(apiargList, 2, 0), ArgumentParser.GetShort(apiargList, 3, 0), ArgumentParser.GetInt(apiargList, 4, 0) == 1);
                    result = "";
                    break;
                case "getreportinfo":
                    result = viewer.GetReportInfo(ArgumentParser.Get(apiargList, 0));
                    break;
                default:
                    throw new ExecuterException("12005", "Undefined api: " + apiname);
            }
            // A false return value from fileopen is only logged here; the call fails only if the
            // engine's error flag is also set.
            if (!ret)
                EngineLog.Debug(viewer.GetLastErrorMsg());
            
            if (viewer.IsError())
                throw new ExecuterException("16002", viewer.GetLastErrorMsg());
            
            return result;
        }

        /// <summary>
        /// Each option is applied in order: driver with copies and onebook, page list, tray, page
        /// range, and then a dialog, a simple dialog or a direct print. An exception in one item is
        /// logged and that item is skipped. Results follow the "PrintResult" prefix and are
        /// separated by '|'. 16014 is thrown only when no item succeeded.
        /// </summary>
        private String print(List<PrintOption> printOptionList)
        {
            int printCnt = 0;
            StringBuilder buf = new StringBuilder("PrintResult");
            short copies = 1;
            short onebook = 1;

            for(int i=0; i< printOptionList.Count; i++){ try
            {
                PrintOption printOption = printOptionList[i];
                // Copies and onebook default to 1 when they are missing or do not parse.
                copies = ArgumentParser.GetShort(printOption.Copy, 1);
                onebook = ArgumentParser.GetShort(printOption.Onebook, 1);
                short idx = -1;
                string trayName = (printOption.TrayName != null) ? printOption.TrayName.Trim() : "";
                string strIdx = (printOption.TrayIndex != null) ? printOption.TrayIndex.Trim() : "";

                /* 1. 프린터 드라이버명, 부수, 면수 설정 */
                if (printOption.PrnDrvName != null) viewer.SetPrintInfo(printOption.PrnDrvName.Trim(), copies, onebook, 4);
                /* 2. 인쇄 용지 설정 */
                if(printOption.PrnPageList != null) viewer.SetPrnPageList(printOption.PrnPageList.Trim());
                /* 3. 트레이명,트레이번호 설정 */
                if (!strIdx.Equals("")) idx = ArgumentParser.GetShort(strIdx, 1);
                // idx starts at -1, so the tray is set only when an index is given or a name is
                // present. For example, TrayIndex "2" with no name calls SetPrnTray(2, "").
                if (idx >= 0 || !trayName.Equals("")) viewer.SetPrnTray(idx, trayName);
                /* 4. 인쇄할 페이지 범위 설정 */
                if (printOption.PageRange != null && !printOption.PageRange.Trim().Equals("")) viewer.SetPrintPage(3, printOption.PageRange.Trim());
                /* Print UI 설정 */
                if (printOption.PrintDialog != null && printOption.PrintDialog.Trim().Equals("true"))
                {
                    EngineLog.Debug("[Executer] Start PrintDialog (index[" + i + "])");
                    viewer.PrintDialog();
                    EngineLog.Debug("[Executer] End PrintDialog (index[" + i + "], result[" + viewer.getPrintResult() + "])");
                }
                else if (printOption.PrintDialogSimple != null && printOption.PrintDialogSimple.Trim().Equals("true"))
                {
                    EngineLog.Debug("[Executer] Start PrintDialogSimple (index[" + i + "])");
                    // A missing or blank maximum copy count falls back to "10".
                    if (printOption.PrintDialogSimple_Maxcopy != null && !printOption.PrintDialogSimple_Maxcopy.Trim().Equals(""))
                        viewer.PrintDialogSimple(1, printOption.PrintDialogSimple_Maxcopy.Trim());
                    else
                        viewer.PrintDialogSimple(1, "10");
                    EngineLog.Debug("[Executer] End PrintDialogSimple (index[" + i + "], result[" + viewer.getPrintResult() + "])");
                }
                else
                {
                    EngineLog.Debug("[Executer] Start CMPrint (index[" + i + "])");
                    viewer.CMPrint();
                    EngineLog.Debug("[Executer] End CMPrint (index[" + i + "], result[" + viewer.getPrintResult() + "])");
                }

                // The separator depends on the item's position, not on earlier successes. If item
                // 0 threw, item 1 still writes "|" first, giving "PrintResult|r1".
                if (i > 0) buf.Append("|");
                // An item whose print leaves the engine in error adds an empty slot and is not
                // counted.
                buf.AppendFormat("{0}", viewer.IsError() ? "" : viewer.getPrintResult());
                if(!viewer.IsError()) printCnt++;
            }catch(Exception e){
                EngineLog.Debug("[Executer] " + e.Message);
            } }
            
            // Thrown only when every item either threw or left the engine in error, and the
            // engine's last message is used.
            if (printCnt == 0) throw new ExecuterException("16014", viewer.GetLastErrorMsg());
            return buf.ToString();
        }

        /// <summary>
        /// A null or empty license string skips the call and leaves the engine's current license
        /// info unchanged.
        /// </summary>
        private void setLicenseInfo(string license_info)
        {
            if (!String.IsNullOrEmpty(license_info))
            {
                EngineLog.Debug("[Executer] viewer.SetLicenseInfo(" + license_info + ")");
                viewer.SetLicenseInfo(license_info);
            }
        }
    }
}
