/*
 * Keeps one .NET Remoting connection from this client to an enterprise remote server at a
 * configurable address. Setting IpAddress always drops any current connection, so ConnectToServer
 * must be called again afterwards. ConnectToServer registers a fresh named TCP client channel,
 * gets a proxy through Activator.GetObject and announces the client's assembly version to the
 * server. Any failure unregisters the channel, clears the proxy and rethrows as
 * BrileNexBaseException. ServerIsConnected only reports that a proxy is held, not that the server
 * answers.
 */
using System;
using BrileNex.Apps0809.Data;

namespace BrileNex.Apps0809.Library {

    internal class ServerConnectivity0708 {
        private const bool cEnsureSecurity = false;

        private cyraVel.Library0708.iEnterpriseRemoteServer mEntSrvr = null;
        private string mIpAddress = "127.0.0.1";
        /// <summary>
        /// Static, so every instance looks up and unregisters the same named channel; registering a
        /// second channel under a name already in use throws, which is why it is always cleared
        /// first.
        /// </summary>
        private static string sTcpClientChannelName = "CyraVel.EnterpriseClient0708.TcpClientChannel." + cyraVel.Common0708.Constants.YearShort;
        private static log4net.ILog sLogger = log4net.LogManager.GetLogger(typeof(ServerConnectivity0708));

        public ServerConnectivity0708(string pOldSrvIpAddress) {
            IpAddress = pOldSrvIpAddress;
        }
        public cyraVel.Library0708.iEnterpriseRemoteServer RemoteServer { get { return mEntSrvr; } }
        public bool ServerIsConnected { get { return (mEntSrvr != null); } }
        public string IpAddress {
            get { return mIpAddress; }
            set {
                // Null or empty input falls back to the default host.
                mIpAddress = cyraVel.Common0708.UtilsString.HasContent(value) ? value : "127.0.0.1";
                DisconnectFromServer();
            }
        }

        public void ConnectToServer() {
            try {
                DisconnectFromServer();
                GetRemotingChannel();
                
                string ServerUri = "tcp://" + IpAddress + ":" + cyraVel.Common0708.Constants.PORTNO_REMOTING + "/CYRAVEL_ENTERPRISE_SERVICE";
                // Activator.GetObject only builds a proxy without contacting the server, so an
                // unreachable server first shows up on the RegisterEnterpriseClient call below.
                mEntSrvr = (cyraVel.Library0708.iEnterpriseRemoteServer)Activator.GetObject(typeof(cyraVel.Library0708.iEnterpriseRemoteServer), ServerUri);

                string ClientVersionNo = typeof(cyraVel.Common0708.Constants).Assembly.GetName().Version.ToString();
                mEntSrvr.RegisterEnterpriseClient(ClientVersionNo);
            }
            catch (System.Net.Sockets.SocketException ex) {
                ClearRemotingChannel();
                // Set explicitly because ClearRemotingChannel clears the proxy only when it finds
                // a registered channel.
                mEntSrvr = null;
                throw new BrileNexBaseException(Messages.Err_ServerIsDown + " " + ex.Message, ex);
            }
            catch (cyraVel.Common0708.VersionMismatchException ex) {
                ClearRemotingChannel();
                mEntSrvr = null;
                throw new BrileNexBaseException("Previous Year Version does not match: " + ex.Message, ex);
            }
            catch (System.Runtime.Remoting.RemotingException ex) {
                ClearRemotingChannel();
                mEntSrvr = null;
                throw new BrileNexBaseException("Could not connect to Server 0708:  " + ex.Message, ex);
            }
            catch (Exception ex) {
                ClearRemotingChannel();
                mEntSrvr = null;
                sLogger.Error("unknown error", ex);
                throw new BrileNexBaseException("Unknown Error Connecting to Server 0708: " + ex.Message);
            }
        }
        private void ClearRemotingChannel() {
            System.Runtime.Remoting.Channels.IChannel lChannel = System.Runtime.Remoting.Channels.ChannelServices.GetChannel(sTcpClientChannelName);
            // With no channel registered, nothing happens and mEntSrvr keeps its value.
            if (lChannel != null) {
                try {
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(lChannel);
                }
                catch (Exception ex) {
                    sLogger.Error("RemotingChannel error :", ex);
                }
                finally {
                    // In finally so the proxy is dropped even when unregistering fails.
                    mEntSrvr = null;
                }
            }
        }
        private void GetRemotingChannel() {
            ClearRemotingChannel();

            // Read up http://msdn.microsoft.com/en-us/magazine/cc164028.aspx
            // When you pass a channel name to a TcpChannel constructor, the channel name gets passed into the RegisterWellKnownChannelName function. 
            // The TCP channel actually uses this same technique to prohibit channels allocated for inbound traffic (typically a TcpServerChannel) 
            // and channels allocated for outbound traffic (typically a TcpClientChannel) from using the same name.
            System.Runtime.Remoting.Channels.IChannel lRemoteChannel = new System.Runtime.Remoting.Channels.Tcp.TcpClientChannel(
                            sTcpClientChannelName, new System.Runtime.Remoting.Channels.BinaryClientFormatterSinkProvider());

            System.Runtime.Remoting.Channels.ChannelServices.RegisterChannel(lRemoteChannel, cEnsureSecurity);
        }
        /// <summary>
        /// Makes no call to the server; it only tears down the local channel and proxy.
        /// </summary>
        public void DisconnectFromServer() {
            ClearRemotingChannel();
        }
    }
}
