//  File: CustomEventArgs.cs

using System;                       // For events and delegates.

using SynoRel;

// This application-defined class is derived from the .Net EventArgs
// base-class.  It is an elaboration of that class that supports the
// distinguishing of the controls that own registered event callbacks.

class CustomEventArgs : EventArgs
{
    uint mSourceObjectId;
    string mSourceObjectName;

    /// <summary>
    /// The event id and name are stored as the source control's id and name. Both are fixed at
    /// construction, and a null name is kept unchecked.
    /// </summary>
    public CustomEventArgs(uint iEventId, string iEventName)
    {
        mSourceObjectId = iEventId;
        mSourceObjectName = iEventName;
    }

    /// <summary>
    /// Read-only, so handlers cannot relabel the sender.
    /// </summary>
    public uint SourceObjectId
    {
        get {   return mSourceObjectId; }
    }

    public string SourceObjectName
    {
        get
        {
            return mSourceObjectName;
        }
    }
}
