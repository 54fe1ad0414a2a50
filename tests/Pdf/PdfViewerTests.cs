using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Weldetix.Common.JsonObject;
using Weldetix.Tests.Agent;
using Xunit;

namespace Weldetix.Tests.Pdf
{
    /// <summary>
    /// PDFViewer requests through the agent, answered by PDFExecuter.exe from the agent's folder.
    /// </summary>
    public class PdfViewerTests : AgentTest
    {
        private static readonly string TwoPages = Path.Combine(Dir, "Pdf", "two-pages.pdf").Replace("\\", "\\\\");

        public PdfViewerTests()
        {
            // Without a PDF pool (the report pool is on) every request gets its own PDFExecuter,
            // which the agent ends after it.
            Start("ClientAgent", null, "PdfExecuterMinCount=0");
        }

        private AgentResponseInfo PostPdf(string opcode, string pdf)
        {
            return Post("{\"opcode\":\"" + opcode + "\",\"engine\":\"PDFViewer\"," + pdf + "}");
        }

        [Fact]
        public void PrintHandsThePdfToThePrinterAndAnswersItsPrintResult()
        {
            AgentResponseInfo response = PostPdf("print", "\"pdfInfo\":{\"pdfPath\":\"" + TwoPages + "\",\"pdfParam\":\"\"}");

            Assert.Equal("True", response.Success);
            PrintResult result = Assert.Single(response.PrintResult);
            Assert.Equal("PDF", result.PrintName);
            Assert.Equal("2", result.PageCount);
            Assert.Equal("0", result.Result);
        }

        [Theory]
        [InlineData(true)] [InlineData(false)]
        public void SyncPreviewAnswersOnceItsWindowIsClosed(bool pdfList)
        {
            string pdf = "{\"pdfPath\":\"" + TwoPages + "\",\"pdfParam\":\"\"}";
            // Beside an empty list, the pdfInfo is shown.
            string pdfs = pdfList ? "\"pdfList\":[" + pdf + "," + pdf + "]" : "\"pdfList\":[],\"pdfInfo\":" + pdf;
            Task<AgentResponseInfo> answer = Task.Run(() => PostPdf("preview", "\"protocol\":\"sync\",\"previewOption\":{\"title\":\"PDF preview test\"}," + pdfs));

            Assert.True(X11.WaitForWindow("PDF preview test", 30000));
            Assert.False(answer.Wait(1000));
            X11.CloseWindow("PDF preview test");

            Assert.True(answer.Wait(10000));
            Assert.Equal("True", answer.Result.Success);
        }

        [Fact]
        public void PrintOfAMissingFileOrWithoutPdfPathAnswersTheError()
        {
            AgentResponseInfo missing = PostPdf("print", "\"pdfInfo\":{\"pdfPath\":\"/no/such/file.pdf\",\"pdfParam\":\"\"}");
            AgentResponseInfo noPath = PostPdf("print", "\"pdfInfo\":{\"pdfParam\":\"\"}");

            Assert.Equal("False", missing.Success);
            Assert.Equal("The report could not be opened.", missing.Message);
            Assert.Contains("/no/such/file.pdf", missing.EngineError);
            Assert.Equal("False", noPath.Success);
            Assert.Equal("Required value is missing: pdfPath", noPath.Message);
        }

        /// <summary>
        /// Finds a top-level window of the test display by its title and asks it to close, as a
        /// window manager's close button does (WM_DELETE_WINDOW).
        /// </summary>
        private static class X11
        {
            private const string Lib = "libX11.so.6";
            [DllImport(Lib)] private static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport(Lib)] private static extern int XCloseDisplay(IntPtr display);
            [DllImport(Lib)] private static extern IntPtr XDefaultRootWindow(IntPtr display);
            [DllImport(Lib)] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
            [DllImport(Lib)] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
            [DllImport(Lib)] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
            [DllImport(Lib)] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref ClientMessage e);
            [DllImport(Lib)] private static extern int XFlush(IntPtr display);
            [DllImport(Lib)] private static extern IntPtr XSetErrorHandler(ErrorHandler handler);
            private delegate int ErrorHandler(IntPtr display, IntPtr error);
            // Other processes' windows may go while the tree is walked: Xlib's own handler would end the test run.
            private static readonly ErrorHandler ignore = (display, error) => 0;
            static X11() { XSetErrorHandler(ignore); }

            [StructLayout(LayoutKind.Sequential, Size = 192)]
            private struct ClientMessage { public int type; public IntPtr serial; public bool sendEvent; public IntPtr display, window, messageType; public int format; public IntPtr data0; }

            private static IntPtr find(IntPtr display, IntPtr window, string title)
            {
                IntPtr name, root, parent, children;
                int count;
                if (XFetchName(display, window, out name) != 0 && Marshal.PtrToStringAnsi(name) == title) return window;
                if (XQueryTree(display, window, out root, out parent, out children, out count) == 0) return IntPtr.Zero;
                IntPtr found = IntPtr.Zero;
                for (int i = 0; i < count && found == IntPtr.Zero; i++)
                    found = find(display, Marshal.ReadIntPtr(children, i * IntPtr.Size), title);
                return found;
            }

            private static IntPtr find(string title, Func<IntPtr, IntPtr, bool> use)
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                try
                {
                    IntPtr window = find(display, XDefaultRootWindow(display), title);
                    return window != IntPtr.Zero && use(display, window) ? window : IntPtr.Zero;
                }
                finally { XCloseDisplay(display); }
            }

            public static bool WaitForWindow(string title, int timeout)
            {
                for (int waited = 0; waited < timeout; waited += 200, Thread.Sleep(200))
                    if (find(title, (d, w) => true) != IntPtr.Zero) return true;
                return false;
            }

            public static void CloseWindow(string title)
            {
                find(title, (display, window) =>
                {
                    ClientMessage e = new ClientMessage { type = 33, display = display, window = window, format = 32,
                        messageType = XInternAtom(display, "WM_PROTOCOLS", false), data0 = XInternAtom(display, "WM_DELETE_WINDOW", false) };
                    XSendEvent(display, window, false, IntPtr.Zero, ref e);
                    return XFlush(display) != 0;
                });
            }
        }
    }
}
