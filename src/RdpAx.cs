/*
 * Wraps the Remote Desktop ActiveX client with the host details a connection needs and the state
 * the form tracks. Callers set Address, Port, Options and the flags, then call Connect. Connect
 * copies the address and port into the control, applies LoadOptions and starts the session.
 * Options is an integer whose set bits turn on audio, redirection, performance, caching and
 * colour-depth settings. On disconnect the control marks itself disconnected and drops the stored
 * password unless a reconnect is pending, then hides and asks to be closed.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;

namespace mivaria
{
    public class RdpAx:AxMSTSCLib.AxMsRdpClient7
    {

        /// <summary>
        /// Connect sets this true as soon as it starts the connection, without waiting for the
        /// control to report success, and the disconnect handler sets it false again.
        /// </summary>
        bool _isConnected;
        public bool IsConnected {
            get { return _isConnected; }
            set { _isConnected = value; }
        }

        /// <summary>
        /// Set by the form when the host raises its connect event, and cleared by the form on the
        /// next disconnect event, so a failed connection is not counted as a disconnected host.
        /// </summary>
        bool _hasConnected;
        public bool HasConnected
        {
            get { return _hasConnected; }
            set { _hasConnected = value; }
        }

        string _name = "";
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        string _address = "";
        
        public string Address
        {
            get { return _address; }
            set { _address = value; }
        }

        int _port;
        public string Port
        {
            get { return _port.ToString(); }
            // Any value that is not an integer from 0 to 65535 falls back to the default port
            // instead of throwing, so the getter always returns a parseable port.
            set
            {
                if (Validator.ValidatePortNumber(value))
                    _port = int.Parse(value);
                else
                    _port = GlobalVariables.defaultRdpPort;
            }
        }

        /// <summary>
        /// This must hold an integer string, because LoadOptions parses it with int.Parse. "0" or
        /// any negative value applies only the baseline settings.
        /// </summary>
        string _options = "0";
        public string Options
        {
            get { return _options; }
            set { _options = value; }
        }

        /// <summary>
        /// When true, the disconnect handler keeps the password and the console flag, so the same
        /// session settings remain in place for another attempt.
        /// </summary>
        bool _isReconnect;
        public bool IsReconnect
        {
            get { return _isReconnect; }
            set { _isReconnect = value; }
        }

        bool _isTemporary;
        public bool IsTemporary
        {
            get { return _isTemporary; }
            set { _isTemporary = value; }
        }

        /// <summary>
        /// LoadOptions reads this to choose a console or administrative session. Bit 4 of Options
        /// also sets it, and it stays set until a disconnect without a pending reconnect clears it.
        /// </summary>
        bool _isConsole;
        public bool IsConsole
        {
            get { return _isConsole; }
            set { _isConsole = value; }
        }

        public RdpAx()
        {
            base.OnDisconnected += new AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEventHandler(RdpAx_OnDisconnected);
            // Goes through the validating setter, so a new control starts on the default port.
            this.Port = GlobalVariables.defaultRdpPort.ToString();
        }

        /// <summary>
        /// Hiding and requesting close run on every disconnect, whether or not a reconnect follows.
        /// </summary>
        void RdpAx_OnDisconnected(object sender, AxMSTSCLib.IMsTscAxEvents_OnDisconnectedEvent e)
        {
            this.IsConnected = false;
            if (!this.IsReconnect)
            {
                // Because the password is cleared here, the next connection that is not a
                // reconnect needs the password supplied again.
                this.AdvancedSettings8.ClearTextPassword = string.Empty;
                this.IsConsole = false;
            }
            base.Hide();
            base.RequestClose();
        }

        public void Connect()
        {
                // A call does nothing while the control reports an existing connection, so a
                // second call cannot restart a live session.
                if (base.Connected == 0)
                {
                    base.Server = this.Address;
                    // Port always holds a number, because its setter falls back to the default
                    // port, so this parse cannot fail.
                    base.AdvancedSettings8.RDPPort = int.Parse(this.Port);
                    this.LoadOptions();
                    base.Connect();
                    IsConnected = true;
                }
            
        }

        /// <summary>
        /// The baseline settings are applied first, so bits from a previous Options value do not
        /// carry over to this connection; the set bits are then layered on top.
        /// </summary>
        public void LoadOptions()
        {
            base.AdvancedSettings8.SmartSizing = true;
            base.AdvancedSettings8.BitmapPersistence = 0;
            base.AdvancedSettings8.allowBackgroundInput = 0;
            base.AdvancedSettings8.overallConnectionTimeout = 600;
            base.AdvancedSettings8.PerformanceFlags = 0;
            base.AdvancedSettings8.AudioRedirectionMode = 0;
            base.SecuredSettings3.KeyboardHookMode = 1;
            base.AdvancedSettings8.RedirectClipboard = true;
            base.AdvancedSettings8.RedirectDrives = true;
            base.AdvancedSettings8.RedirectPrinters = false;
            base.AdvancedSettings8.RedirectSmartCards = false;
            base.AdvancedSettings8.RedirectPorts = false;
            if (this._isConsole)
            {
                base.AdvancedSettings8.ConnectToServerConsole = true;
                base.AdvancedSettings8.ConnectToAdministerServer = true;
            }
            else
            {
                base.AdvancedSettings8.ConnectToServerConsole = false;
                base.AdvancedSettings8.ConnectToAdministerServer = false;
            }
            // Options is converted to binary and walked from the least significant digit, so index
            // equals the bit number. For example, 97 is 1100001, and bits 0, 5 and 6 select audio
            // mode 0, clipboard redirection and drive redirection.
            if ( int.Parse(this.Options) > 0 )
            {
                string optionsBinary = Convert.ToString(int.Parse(this.Options),2);
                for (int index = 0; index < optionsBinary.Length; index++)
                {
                    if (optionsBinary[optionsBinary.Length-1 - index] == '1')
                    {
                        // Bits are handled in rising order, so when several audio bits (0 to 2) or
                        // several colour-depth bits (18 to 22) are set, the highest one wins. Bits
                        // above 22 match no case and are ignored.
                        switch (index)
                        {
                            case 0:
                                base.AdvancedSettings8.AudioRedirectionMode = 0;
                                base.SecuredSettings3.AudioRedirectionMode = 0;
                                break;
                            case 1:
                                base.AdvancedSettings8.AudioRedirectionMode = 1;
                                base.SecuredSettings3.AudioRedirectionMode = 1;
                                break;
                            case 2:
                                base.AdvancedSettings8.AudioRedirectionMode = 2;
                                base.SecuredSettings3.AudioRedirectionMode = 2;
                                break;
                            case 3:
                                base.SecuredSettings3.KeyboardHookMode = 1;
                                break;
                            case 4:
                                // This also sets _isConsole, so the console choice remains on the
                                // control after this call.
                                base.AdvancedSettings8.ConnectToServerConsole = true;
                                base.AdvancedSettings8.ConnectToAdministerServer = true;
                                this._isConsole = true;
                                break;
                            case 5:
                                base.AdvancedSettings8.RedirectClipboard = true;
                                break;
                            case 6:
                                base.AdvancedSettings8.RedirectDrives = true;
                                break;
                            case 7:
                                base.AdvancedSettings8.RedirectPrinters = true;
                                break;
                            case 8:
                                base.AdvancedSettings8.RedirectSmartCards = true;
                                break;
                            case 9:
                                base.AdvancedSettings8.RedirectPorts = true;
                                break;
                            case 10:
                                // Bits 10 to 16 add their values to the PerformanceFlags that the
                                // baseline set to zero. For example, bits 10 and 11 together give
                                // PerformanceFlags 3.
                                base.AdvancedSettings8.PerformanceFlags += 1;
                                break;
                            case 11:
                                base.AdvancedSettings8.PerformanceFlags += 2;
                                break;
                            case 12:
                                base.AdvancedSettings8.PerformanceFlags += 4;
                                break;
                            case 13:
                                base.AdvancedSettings8.PerformanceFlags += 8;
                                break;
                            case 14:
                                base.AdvancedSettings8.PerformanceFlags += 32;
                                break;
                            case 15:
                                base.AdvancedSettings8.PerformanceFlags += 128;
                                break;
                            case 16:
                                base.AdvancedSettings8.PerformanceFlags += 256;
                                break;
                            case 17:
                                base.AdvancedSettings8.BitmapPersistence = 1;
                                break;
                            case 18:
                                // The baseline does not reset ColorDepth, so when none of bits 18
                                // to 22 is set, the control keeps its current colour depth.
                                base.ColorDepth = 8;
                                break;
                            case 19:
                                base.ColorDepth = 15;
                                break;
                            case 20:
                                base.ColorDepth = 16;
                                break;
                            case 21:
                                base.ColorDepth = 24;
                                break;
                            case 22:
                                base.ColorDepth = 32;
                                break;
                        }

                    }
                }
            }
        }
    }
}
