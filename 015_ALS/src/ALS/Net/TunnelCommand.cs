/*
 * StreamCommand variant that accepts the three tunnel commands, keep-alive, send-data and close,
 * and rejects any other custom command.
 */
using System;

using ALS.IO;

namespace ALS.Net
{
  public class TunnelCommand : StreamCommand
  {
    /// <summary>
    /// Produces a TunnelCommand so the clone keeps this command handling, then copies the shared
    /// references through the base.
    /// </summary>
    public override void Clone(out StreamCommand clone)
    {
      clone = new TunnelCommand();
      CopyReferences(clone);
    }
    protected void CopyReferences(StreamCommand clone)
    {
      base.CopyReferences(clone);
    }

    protected override ReturnCodes OnCustomCommandReceived(
      String[] str, Commands received)
    {
      switch (received)
      {
        case Commands.TunnelKeep:
          return ReturnCodes.OK;

        case Commands.TunnelSendData:
          return ReturnCodes.OK;

        case Commands.TunnelClose:
          return ReturnCodes.OK;

        // Unknown commands are logged with the first received token, str[0], and reported as
        // error.
        default:
          Log.Error("TunnelCommand.OnCustomCommandReceived: Unknown command received: "
            + str[0], true);
          return ReturnCodes.error;
      }
    }
  }
}
