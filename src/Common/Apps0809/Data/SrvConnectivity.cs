/*
 * Manages the client side of a .NET Remoting link to the enterprise server over TCP.
 * ConnectToServer always tears down any existing channel and proxy first. It then registers a
 * fresh named TCP client channel with a binary formatter, builds the URL from IpAddress, the
 * remoting port and the service name, obtains an iService proxy, and sends this client's version
 * string to the server. Any failure unregisters the channel and nulls the proxy. Changing
 * IpAddress also disconnects, so a later ConnectToServer call is needed.
 */
using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

using log4net;

using BrileNex.Apps0809.Library;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Reflection;


namespace BrileNex.Apps0809.Data
{
    public class SrvConnectivity : iSrvConnectivity
    {
        private const bool cEnsureSecurity = false;
        /// <summary>
        /// One fixed channel name for the program year. ChannelServices refuses a second
        /// registration under a name already in use, which is why every registration is preceded by
        /// ClearRemotingChannel.
        /// </summary>
        private static String sTcpClientChannelName = String.Concat("BrileNex.Apps", ConstantsYears.YearShort, ".TcpClientChannel");

        /// <summary>
        /// Inside this static initializer the current method's declaring type is SrvConnectivity,
        /// so the logger is named after that class.
        /// </summary>
        private static ILog sLogger = LogManager.GetLogger(
            System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.FullName);

        private iService mEntSrvr = null;
        private string mVersionStr;
        /// <summary>
        /// Loopback default, so a new instance targets a server on the same machine until another
        /// address is set.
        /// </summary>
        private string mIpAddress = "127.0.0.1";


        public SrvConnectivity(): this(UtilsApp.AssemblyVersion)
        {
        } // end public SrvConnectivity()

        public SrvConnectivity(string pVersionStr)
        {
            mVersionStr = pVersionStr;
        } // end public SrvConnectivity(string pVersionStr)

        /// <summary>
        /// Obtain a reference to the Remote Object
        /// </summary>
        public iService RemoteObject
        {
            get { return mEntSrvr; }
        } // end  public iService RemoteObject

        /// <summary>
        /// is the server connected
        /// </summary>
        public Boolean ServerIsConnected
        {
            // Reports only whether a proxy object is held; it does not contact the server.
            get { return mEntSrvr != null; }
        } // end public Boolean ServerIsConnected


        public string IpAddress
        {
            // Null or blank input falls back to the loopback address. Any open connection is
            // dropped because it was made to the old address.
            set { mIpAddress = UtilsString.HasContent(value) ? value : "127.0.0.1";  DisconnectFromServer(); }
            get { return mIpAddress; }
        } // end public string IpAddress

        public string VersionStr
        {
            set { mVersionStr = value; }
            get { return mVersionStr; }
        } // end public string VersionStr

        public void ConnectToServer()
        {
            try
            {
                DisconnectFromServer();
                GetRemotingChannel();
                string lURI = "tcp://" + IpAddress + ":" + ConstantsApp.PORTNO_REMOTING + "/" + ConstantsApp.EnterpriseService_RemotingName;

                // Activator.GetObject builds a proxy without any network traffic, so an
                // unreachable server first shows up on the next call.
                mEntSrvr = (iService)Activator.GetObject(typeof(iService), lURI);

                // This is the first real round trip. A SocketException, VersionMismatchException
                // or RemotingException thrown here lands in the matching catch below.
                mEntSrvr.RegisterEnterpriseClient(mVersionStr);

                // Raised only after registration succeeds. An exception thrown by a handler falls
                // into the final catch, which also tears down the connection.
                if (Connected != null)
                    Connected(this, new EventArgs());
            }
            catch (SocketException)
            {
                // Every catch clears the channel and proxy, so the next ConnectToServer starts
                // from scratch and ServerIsConnected reads false.
                ClearRemotingChannel();
                UtilsErrors.DisplayErrorMessages(Messages.Err_ServerIsDown, " Server " + ConstantsYears.YearShort);
            } // end catch (SocketException pSktEx)
            catch (VersionMismatchException pSvrVerMismtch)
            {
                ClearRemotingChannel();
                UtilsErrors.DisplayErrorMessages(pSvrVerMismtch);
            } // end catch (VersionMismatchException pSvrVerMismtch)
            catch (RemotingException pRemtEx)
            {
                ClearRemotingChannel();
                UtilsErrors.DisplayErrorMessages(pRemtEx);
            } // end catch (RemotingException pRemtEx)
            catch (Exception pAnyEx)
            {
                ClearRemotingChannel();
                // Unexpected errors are only logged, not shown to the user as the three cases
                // above are.
                UtilsErrors.LogErrorMessages(pAnyEx);
            } // end catch (Exception pAnyEx)
        } // end public void ConnectToServer

        private void ClearRemotingChannel()
        {
            IChannel lChannel = ChannelServices.GetChannel(sTcpClientChannelName);
            // A failure to unregister is logged and swallowed, so the proxy is still dropped
            // below.
            if (lChannel != null)
            {
                try
                {
                    ChannelServices.UnregisterChannel(lChannel);
                } // end try
                catch (Exception lAnyEx)
                {
                    sLogger.Error("Error clearing TCP Client Channel", lAnyEx);
                } // end catch (Exception lAnyEx)
            } // end if (lChannel != null)
            mEntSrvr = null;
        } // end private void ClearRemotingChannel()

        private void GetRemotingChannel()
        {
            ClearRemotingChannel();
            // Registered with ensureSecurity set to the cEnsureSecurity constant, false.
            IChannel lChannel = new TcpClientChannel(sTcpClientChannelName, new BinaryClientFormatterSinkProvider());
            ChannelServices.RegisterChannel(lChannel, cEnsureSecurity);
        } // end private void GetRemotingChannel()

        /// <summary>
        /// close connectivity to server
        /// </summary>
        public void DisconnectFromServer()
        {
            ClearRemotingChannel();
        } // public void DisconnectFromServer()

        public event EventHandler Connected;
    }   // end public class SrvConnectivity
} // end namespace BrileNex.Apps0809.Data
