/*
 * Defines the application's exception types on one ApplicationException base. Those marked
 * Serializable keep the protected serialization constructor. The ones with extra state write and
 * read it under fixed keys, so the state survives BinaryFormatter transport. Version and
 * server-state failures carry their details, while the rest differ only by type and preset
 * message.
 */
using System;
using System.Text;
using BrileNex.Apps0809.Library;
using System.Runtime.Serialization;

namespace BrileNex.Apps0809.Data {
  [Serializable]
  public class BrileNexBaseException : ApplicationException {
    public BrileNexBaseException() { }
    public BrileNexBaseException(string pMessage) : base(pMessage) { }
    public BrileNexBaseException(string pMessage, Exception pInner) : base(pMessage, pInner) { }
    /// <summary>
    /// The formatter needs this constructor to rebuild the exception, and the derived classes chain
    /// to it.
    /// </summary>
    protected BrileNexBaseException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }

  [Serializable]
  public class VersionMismatchException : BrileNexBaseException {
    /// <summary>
    /// These keys must match between GetObjectData and the serialization constructor, or reading
    /// throws SerializationException.
    /// </summary>
    private const string KeyServerVersion = "KeyServerVersion";
    private const string KeyClientVersion = "KeyClientVersion";
    private string mServerVersion = null;
    private string mClientVersion = null;
    /// <summary>
    /// The server version is read from the assembly where the exception is built, so the side that
    /// throws it is recorded as the server.
    /// </summary>
    public VersionMismatchException(string pClientVersion) {
      mServerVersion = UtilsApp.AssemblyVersion;
      mClientVersion = pClientVersion;
    }
    protected VersionMismatchException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) {
      mClientVersion = pInfo.GetString(KeyClientVersion);
      mServerVersion = pInfo.GetString(KeyServerVersion);
    }
    /// <summary>
    /// Writes the base data first, then both versions under the keys that the protected constructor
    /// reads back.
    /// </summary>
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pCtx) {
      base.GetObjectData(pInfo, pCtx);
      pInfo.AddValue(KeyServerVersion, mServerVersion);
      pInfo.AddValue(KeyClientVersion, mClientVersion);
    }
    /// <summary>
    /// Replaces the base message with three newline-separated lines: the mismatch text, then the
    /// server version and the client version, each after its localized label and a colon.
    /// </summary>
    public override string Message {
      get {
        return Messages.Err_Exc_VersionMismatch
          + '\n' +Messages.Gen_Server +": "+ mServerVersion
          + '\n'+ Messages.Gen_Client +": "+ mClientVersion;
      }
    }
    public string ServerVersion { get { return mServerVersion; } }
    public string ClientVersion { get { return mClientVersion; } }
  }

  [Serializable]
  public class ServerStatusException : BrileNexBaseException {
    private const string KeyServerStatus = "ServerStatus";
    private ServerState mServerState = ServerState.Init;
    public ServerStatusException(ServerState pServerState) { mServerState = pServerState; }
    protected ServerStatusException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) {
      // The state is stored as an object, so it is read back with its enum type and then cast.
      mServerState = (ServerState)pInfo.GetValue(KeyServerStatus, typeof(ServerState));
    }
    public override void GetObjectData(SerializationInfo pInfo, StreamingContext pCtx) {
      base.GetObjectData(pInfo, pCtx);
      pInfo.AddValue(KeyServerStatus, mServerState);
    }
    public ServerState ServerStatus { get { return mServerState; } }
  }

  [Serializable]
  public class AuthenticationException : BrileNexBaseException {
    public AuthenticationException()
      : base(Messages.Err_Exc_Authentication) { }
    protected AuthenticationException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }

  [Serializable]
  public class ClientCountExceededException : BrileNexBaseException {
    public ClientCountExceededException()
      : base(Messages.Err_Exc_Authentication) { }
    protected ClientCountExceededException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }
  /// <summary>
  /// Has no Serializable attribute or serialization constructor, so this class and the next two
  /// cannot be written by BinaryFormatter.
  /// </summary>
  public class ReportingException : BrileNexBaseException {
    public ReportingException(string pMsg, Exception pInner)
      : base(pMsg, pInner) { }
  }

  public class DataEntryValidationException : BrileNexBaseException {
    public DataEntryValidationException(string pMessage) : base(pMessage) { }
  }

  public class ServerConnectionFailureException : BrileNexBaseException {
    /// <summary>
    /// Wraps the underlying connection error as the inner exception under a fixed English message.
    /// </summary>
    public ServerConnectionFailureException(Exception exc):
      base("Could not connect to the Server !!", exc) { }
  }
  [Serializable]
  public class RemoteServerException : BrileNexBaseException {
    /// <summary>
    /// Chains to the two-argument constructor with the localized remote-server message.
    /// </summary>
    public RemoteServerException(Exception pInner)
      : this(Messages.Err_Exc_RemoteServer, pInner) { }
    public RemoteServerException(string pMsg, Exception pInner)
      : base(pMsg, pInner) { }
    protected RemoteServerException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }
  [Serializable]
  public class ModuleLockedException : BrileNexBaseException {
    /// <summary>
    /// Uses a fixed message. This class and InvalidSessionException carry no state beyond the base.
    /// </summary>
    public ModuleLockedException() : base("MODULE IS LOCKED BY ANOTHER SESSION") { }
    protected ModuleLockedException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }
  [Serializable]
  public class InvalidSessionException : BrileNexBaseException {
    public InvalidSessionException() : base("This User Session is Invalid") { }
    protected InvalidSessionException(SerializationInfo pInfo, StreamingContext pCtx)
      : base(pInfo, pCtx) { }
  }
}
