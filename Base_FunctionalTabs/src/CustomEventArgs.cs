using System;

/// <summary>
/// This class provides custom event arguments for internal use.
/// </summary>
public class CustomEventArgs
:EventArgs
{
    private UInt32 mSourceObjectId;
    private string mSourceObjectName;

    /// <summary>
    /// The Base_AddressFilteringTab handlers pass 10 for MAC fields, 20 for IPv4 and 30 for IPv6,
    /// with the text box name plus "_LostFocus".
    /// </summary>
    public CustomEventArgs(UInt32 iEventId, string iEventName)
    {
        mSourceObjectId = iEventId;
        mSourceObjectName = iEventName;
    }
    public UInt32 SourceObjectId
    {
        get
        {
            return mSourceObjectId;
        }
    }
    public string SourceObjectName
    {
        get
        {
            return mSourceObjectName;
        }
    }
}
