using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Text;

using System.Printing;

using Weldetix.Common;
using Weldetix.Common.JsonObject;

namespace Weldetix.AgentLib
{
    public class LocalInfo
    {
        private enum PrinterStatus
        {
            Unknown = 0,
            Idle = 1,
            Printing = 2,
            Warning = 3,
            Error = 4,
            LowPaper = 5,
            NoPaper = 6,
            LowToner = 7,
            NoToner = 8,
            DoorOpen = 9,
            PaperJam = 10,
            Offline = 11,
        };

        public string Result
        {
            get { return result; }
            set { result = value; }
        }

        private string result = "";

        public LocalInfo(string option, string fontName = "")
        {
            if (option != null) option = option.Trim();

            switch (option)
            {
                case "DefaultPrnName":
                    result = getDefaultPrnName();
                    break;
                case "PrnNames":
                    result = getPrnNames();
                    break;
                case "PrnDrvNames":
                    result = getPrnDrvNames();
                    break;
                case "RdReportOnPrnInfo":
                    result = getRdReportOnPrnInfo();
                    break;
                case "IsExistFont":
                    result = this.isFontInstalled(fontName) ? "1" : "0";
                    break;
                case "getTrayNames":
                    result = getTrayNames();
                    break;
                default:
                    throw new Exception(Message.MSG_0003("GetLocalInfo argument=" + option));
            }
        }

        private string getDefaultPrnName()
        {

            PrinterSettings printerSettings = new PrinterSettings();

            foreach (string prnname in PrinterSettings.InstalledPrinters)
            {
                printerSettings.PrinterName = prnname;
                if (printerSettings.IsDefaultPrinter) return prnname;
            }
            return "";
        }

        private string getPrnNames()
        {
            StringBuilder sb = new StringBuilder();
            foreach (string prnname in PrinterSettings.InstalledPrinters)
            {
                sb.Append(prnname);
                sb.Append("|");
            }
            return sb.ToString();
        }

        private string getPrnDrvNames()
        {
            StringBuilder sb = new StringBuilder();
            ManagementObjectSearcher mos = null;
            foreach (string prnname in PrinterSettings.InstalledPrinters)
            {
                mos = new ManagementObjectSearcher(string.Format("SELECT * from Win32_Printer WHERE Name LIKE '%{0}'", escapeWql(prnname)));
                if (mos == null) continue;

                foreach (ManagementObject mo in mos.Get())
                {
                    // LIKE also matches the printers whose names end with this one.
                    if (!prnname.Equals(mo.Properties["Name"].Value as string, StringComparison.OrdinalIgnoreCase)) continue;
                    sb.Append(mo.Properties["DriverName"].Value);
                    sb.Append("|");
                }
            }
            return sb.ToString();
        }
        private string getRdReportOnPrnInfo()
        {
            StringBuilder sb = new StringBuilder();

            ManagementObjectSearcher mos = null;
            foreach (string prnname in PrinterSettings.InstalledPrinters)
            {
                sb.Append(prnname);
                sb.Append("|");

                mos = new ManagementObjectSearcher(string.Format("SELECT * from Win32_Printer WHERE Name LIKE '%{0}'", escapeWql(prnname)));
                if (mos == null) continue;

                foreach (ManagementObject mo in mos.Get())
                {
                    // LIKE also matches the printers whose names end with this one.
                    if (!prnname.Equals(mo.Properties["Name"].Value as string, StringComparison.OrdinalIgnoreCase)) continue;
                    sb.Append(mo.Properties["DriverName"].Value);
                    sb.Append("|");
                }
            }
            return sb.ToString();
        }

        private static string escapeWql(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        private bool isFontInstalled(String fontName)
        {
            if (fontName != null) fontName = fontName.Trim();

            System.Drawing.Text.InstalledFontCollection installedFontCollection = new System.Drawing.Text.InstalledFontCollection();

            foreach (System.Drawing.FontFamily family in installedFontCollection.Families)
            {
                if (family.Name.ToLower() == fontName.ToLower()) return true;
            }
            return false;
        }

        private string getTrayNames()
        {
            List<TrayInfo> infoList = new List<TrayInfo>();
            List<string> trayList;
            TrayInfo info;

            foreach (string prnname in PrinterSettings.InstalledPrinters)
            {
                trayList = getTrayList(prnname);
                if (trayList.Count > 0)
                {
                    info = new TrayInfo();
                    info.PrintName = prnname;
                    info.TrayCount = trayList.Count;
                    info.TrayList = trayList;

                    infoList.Add(info);
                }
            }

            return JsonParser.SerializeObject(infoList, false);
        }

        public static List<string> getTrayList(string prnName)
        {
            List<string> trayList = new List<string>();

            PrinterSettings printerSettings = new PrinterSettings();
            printerSettings.PrinterName = prnName;
            foreach (PaperSource paperSource in printerSettings.PaperSources)
            {
                if (paperSource.RawKind <= 1000) trayList.Add(paperSource.SourceName);
            }

            return trayList;
        }

        public static string getPrinterStatus(string printerName)
        {
            PrintServer server = new PrintServer();
            PrintQueue queue = server.GetPrintQueue(printerName);

            PrinterStatus ps = GetPrinterStatusInfoFromQueue(queue);
            queue.Dispose();
            server.Dispose();

            Logger.Info("[Agent   ] getPrinterStatus success (printerName : " + printerName + ", status : " + ps + "[" + (int)ps + "])");
            return ((int)ps).ToString();
        }

        private static PrinterStatus GetPrinterStatusInfoFromQueue(PrintQueue prnQueue)
        {
            PrinterStatus rtval = PrinterStatus.Idle;

            if ((prnQueue.QueueStatus & PrintQueueStatus.Printing) == PrintQueueStatus.Printing)
            {
                rtval = PrinterStatus.Printing;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.PaperProblem) == PrintQueueStatus.PaperProblem)
            {
                rtval = PrinterStatus.Warning;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.OutOfMemory) == PrintQueueStatus.OutOfMemory)
            {
                rtval = PrinterStatus.Warning;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.OutputBinFull) == PrintQueueStatus.OutputBinFull)
            {
                rtval = PrinterStatus.Warning;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.Error) == PrintQueueStatus.Error)
            {
                rtval = PrinterStatus.Error;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.NotAvailable) == PrintQueueStatus.NotAvailable)
            {
                rtval = PrinterStatus.Error;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.UserIntervention) == PrintQueueStatus.UserIntervention)
            {
                rtval = PrinterStatus.Error;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.ServerUnknown) == PrintQueueStatus.ServerUnknown)
            {
                rtval = PrinterStatus.Error;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.PaperOut) == PrintQueueStatus.PaperOut)
            {
                rtval = PrinterStatus.NoPaper;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.TonerLow) == PrintQueueStatus.TonerLow)
            {
                rtval = PrinterStatus.LowToner;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.NoToner) == PrintQueueStatus.NoToner)
            {
                rtval = PrinterStatus.NoToner;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.DoorOpen) == PrintQueueStatus.DoorOpen)
            {
                rtval = PrinterStatus.DoorOpen;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.PaperJam) == PrintQueueStatus.PaperJam)
            {
                rtval = PrinterStatus.PaperJam;
            }
            if ((prnQueue.QueueStatus & PrintQueueStatus.Offline) == PrintQueueStatus.Offline)
            {
                rtval = PrinterStatus.Offline;
            }
            return rtval;
        }
    }
}
