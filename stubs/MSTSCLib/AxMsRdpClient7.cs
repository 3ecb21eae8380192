// Stand-in for the Remote Desktop ActiveX control, whose interop assemblies need Windows COM. It
// speaks no RDP: Connect opens a plain TCP connection to Server on AdvancedSettings8.RDPPort, so
// any TCP listener stands in for a remote desktop server, and while the connection is open the
// control paints the settings that it was given.
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using MSTSCLib;

namespace AxMSTSCLib
{
    public class IMsTscAxEvents_OnDisconnectedEvent
    {
        public int discReason;

        public IMsTscAxEvents_OnDisconnectedEvent(int discReason)
        {
            this.discReason = discReason;
        }
    }

    public delegate void IMsTscAxEvents_OnDisconnectedEventHandler(object sender, IMsTscAxEvents_OnDisconnectedEvent e);

    public class AxMsRdpClient7 : Control
    {
        // Disconnect reasons: a local disconnect, a name that does not resolve, and a connection
        // that is refused or fails.
        const int LocalDisconnect = 1;
        const int LookupFailed = 260;
        const int ConnectFailed = 516;

        TcpClient client;
        Task<int> pending;
        // Polls the pending connect on the UI thread, so the events come after Connect returned.
        readonly Timer poll = new Timer();

        public string Server { get; set; }
        public string UserName { get; set; }
        public int ColorDepth { get; set; }
        public int DesktopWidth { get; set; }
        public int DesktopHeight { get; set; }
        public short Connected { get; private set; }
        public AdvancedSettings AdvancedSettings8 { get; } = new AdvancedSettings();
        public SecuredSettings SecuredSettings3 { get; } = new SecuredSettings();

        public event EventHandler OnConnected;
        public event IMsTscAxEvents_OnDisconnectedEventHandler OnDisconnected;

        public AxMsRdpClient7()
        {
            poll.Interval = 50;
            poll.Tick += new EventHandler(poll_Tick);
        }

        public void Connect()
        {
            TcpClient tcp = new TcpClient();
            string server = Server;
            int port = AdvancedSettings8.RDPPort;
            client = tcp;
            pending = Task.Run(() => Open(tcp, server, port));
            poll.Start();
        }

        static int Open(TcpClient tcp, string server, int port)
        {
            try
            {
                tcp.Connect(server, port);
                return 0;
            }
            catch (SocketException ex)
            {
                if (ex.SocketErrorCode == SocketError.HostNotFound || ex.SocketErrorCode == SocketError.NoData
                    || ex.SocketErrorCode == SocketError.TryAgain)
                    return LookupFailed;
                return ConnectFailed;
            }
            catch (ObjectDisposedException)
            {
                // Disconnect closed the client while it was still connecting.
                return ConnectFailed;
            }
        }

        void poll_Tick(object sender, EventArgs e)
        {
            if (pending == null || !pending.IsCompleted)
                return;
            poll.Stop();
            int reason = pending.Result;
            pending = null;
            if (reason != 0)
            {
                client.Close();
                client = null;
                OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(reason));
                return;
            }
            Connected = 1;
            Invalidate();
            OnConnected?.Invoke(this, EventArgs.Empty);
        }

        public void Disconnect()
        {
            poll.Stop();
            pending = null;
            if (client != null)
            {
                client.Close();
                client = null;
            }
            Connected = 0;
            Invalidate();
            OnDisconnected?.Invoke(this, new IMsTscAxEvents_OnDisconnectedEvent(LocalDisconnect));
        }

        public void RequestClose()
        {
            if (Connected == 1)
                Disconnect();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Connected == 0)
                return;

            AdvancedSettings a = AdvancedSettings8;
            string redirect = (a.RedirectClipboard ? " clipboard" : "") + (a.RedirectDrives ? " drives" : "")
                + (a.RedirectPrinters ? " printers" : "") + (a.RedirectSmartCards ? " smartcards" : "")
                + (a.RedirectPorts ? " ports" : "");
            string text = "Server: " + Server + ":" + a.RDPPort
                + "\nUser: " + UserName
                + "\nDesktop: " + DesktopWidth + "x" + DesktopHeight + ", " + ColorDepth + " bit"
                + "\nConsole: " + (a.ConnectToServerConsole ? "yes" : "no")
                + "\nAudio mode: " + a.AudioRedirectionMode
                + "\nRedirect:" + redirect
                + "\nPerformance flags: " + a.PerformanceFlags;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.Left);
        }
    }
}
