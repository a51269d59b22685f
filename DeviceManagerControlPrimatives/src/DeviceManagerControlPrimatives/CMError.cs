using System;

namespace DeviceManagerControlPrimatives
{
    /// <summary>
    /// This exception class is used to pass exception information between classes in the library.
    /// The primary advantage this class has over the .NET Exception class is that it provides
    /// the ability to pass along the innermost exception instead of just the inner exception that
    /// triggered the current exception. This facilitates the passing of exception information between
    /// managed code, C++ code, and Win32 code. When the Win32 code returns an HRESULT we don't want
    /// to have to pass around the COMException object created when the HRESULT is marshaled back
    /// into the managed code as it is meaningless outside its immediate scope. Given that the HRESULT
    /// is a 32-bit code it is trivial to create a CMError object that contains, among other things,
    /// the HRESULT and return values. CMError objects can be nested just like regular exception
    /// objects. When a CMError is returned from a call to a method in the library, the innermost
    /// exception can be retrieved by doing the following:
    /// 
    /// CMError e;
    /// 
    /// while(e.InnerException != null) // .NET exception object, not a CMError object
    /// {
    ///     e = e.InnerException;
    /// }
    /// 
    /// Another advantage of CMError is that by being able to return multiple error codes we can
    /// mask platform specific error codes with an application error code that minimizes the amount
    /// of information the application must know about the underlying platform.
    /// 
    /// This class lies at the core of a lot of library operations and should be used whenever an exception
    /// must be passed back to the application.
    /// 
    /// </summary>
    public class CMError : Exception
    {
        /// <summary>
        /// Define the implementation of the constructor that Microsoft insists you define.
        /// </summary>
        /// <param name = "iMessage">The message describing the exception.</param>
        /// <param name = "iInner">The exception that is the cause of the current exception, or a null reference
        /// (Nothing in Visual Basic) if no inner exception is specified</param>
        public CMError(String iMessage, Exception iInner, String iSourceObject, String iSourceMethod,
            eSeverity iSeverity, UInt32 iWinErrorCode, UInt32 iAppErrorCode, String iWinErrorMsg,
            String iAppErrorMsg)
            : base(iMessage, iInner)
        {
            // Only this constructor records both an inner exception and the full source and error
            // detail. LineNumber and SourceFileName are never set by any constructor and stay at
            // their defaults until assigned through their properties.
            mSourceObject = iSourceObject;
            mSourceMethod = iSourceMethod;
            mSeverity = iSeverity;
            mWinErrorCode = iWinErrorCode;
            mAppErrorCode = iAppErrorCode;
            mWinErrorMsg = iWinErrorMsg;
            mAppErrorMsg = iAppErrorMsg;
        }

        /// <summary>
        /// Define the implementation of the constructor that Microsoft insists you define.
        /// </summary>
        public CMError(String iSourceObject, String iSourceMethod, eSeverity iSeverity,
            UInt32 iWinErrorCode, UInt32 iAppErrorCode, String iWinErrorMsg, String iAppErrorMsg)
        {
            // No message or inner exception is passed to the base class, so Message is the
            // framework default and InnerException is null.
            mSourceObject = iSourceObject;
            mSourceMethod = iSourceMethod;
            mSeverity = iSeverity;
            mWinErrorCode = iWinErrorCode;
            mAppErrorCode = iAppErrorCode;
            mWinErrorMsg = iWinErrorMsg;
            mAppErrorMsg = iAppErrorMsg;
        }

        /// <summary>
        /// Constructor - used to create a .NET Style exception but with a CMError class
        /// </summary>
        /// <param name="iMessage"></param>
        /// <param name="iInner"></param>
        public CMError(String iMessage, Exception iInner)
        :
            base(iMessage, iInner)
        {
            // The .NET style constructors mark the error FATAL with zero codes and empty message
            // strings. SourceObject and SourceMethod stay null.
            mSeverity = eSeverity.FATAL;
            mWinErrorCode = 0; 
            mAppErrorCode = 0;
            mWinErrorMsg = "";
            mAppErrorMsg = "";
        }

        /// <summary>
        /// Constructor - used to create a .NET Style exception but with a CMError class
        /// </summary>
        /// <param name="iMessage"></param>
        public CMError(String iMessage)
        :
            base (iMessage)
        {
            mSeverity = eSeverity.FATAL;
            mWinErrorCode = 0;
            mAppErrorCode = 0;
            mWinErrorMsg = "";
            mAppErrorMsg = "";
            
        }

        /// <summary>
        /// Constructor - used to create a .NET Style exception but with a CMError class
        /// </summary>
        public CMError()
        {
            // With no arguments, Message is the framework default text and only the defaults
            // listed above apply.
            mSeverity = eSeverity.FATAL;
            mWinErrorCode = 0;
            mAppErrorCode = 0;
            mWinErrorMsg = "";
            mAppErrorMsg = "";
        }
 
        /// <summary>
        /// A reference to the object from where the error occurred. The object name is specific
        /// to each language and is defined by the language, not the CMError class. For example,
        /// in C++ a class SomethingOrOther may be decorated as somethingorother.somethingorother.
        /// That information is set by the C++ code. This can also be used to identify the actual
        /// interface instance that the error occurred in.
        /// </summary>
        public String SourceObject
        {
            get
            {
                return(mSourceObject);
            }
            set
            {
                mSourceObject = value;
            }
        }


        /// <summary>
        /// A reference to the method from where the error occurred. The object name is specific
        /// to each language and is defined by the language, not the CMError class. For example,
        /// in C++ a class SomethingOrOther might have a method called SomeThing() that when decorated
        /// in a C++ runtime is somethingorother.something().
        /// </summary>
        public String SourceMethod
        {
            get
            {
                return(mSourceMethod);
            }
            set
            {
                mSourceMethod = value;
            }
        }

        public eSeverity Severity
        {
            get
            {
                return(mSeverity);
            }
            set
            {
                mSeverity = value;
            }
        }

        /// <summary>
        /// The Win32 HRESULT if one was given for a failure.
        /// </summary>
        public UInt32 WinErrorCode
        {
            // Failure HRESULTs have the high bit set, so stored as UInt32 they read as 0x80000000
            // or more. For example E_FAIL reads as 0x80004005.
            get
            {
                return(mWinErrorCode);
            }
            set
            {
                mWinErrorCode = value;
            }
        }

        /// <summary>
        /// Zero means no line number was recorded, since no constructor assigns it.
        /// </summary>
        public UInt32 LineNumber
        {
            get
            {
                return(mLineNumber);
            }
            set
            {
                mLineNumber = value;
            }
        }
        public UInt32 AppErrorCode
        {
            get
            {
                return(mAppErrorCode);
            }
            set
            {
                mAppErrorCode = value;
            }
        }
        /// <summary>
        /// FATAL is 0, so an unassigned eSeverity reads as FATAL. The numbers do not rise with
        /// seriousness, so compare by name rather than by size.
        /// </summary>
        public enum eSeverity
        {
            INDETERMINATE=4, 
            RECOVERABLE = 3,
            WARNING = 2,
            INFORMATIONAL = 1,
            FATAL = 0
        }

        /// <summary>
        /// A zero-terminated C-Style string decribing the windows error following
        /// the conversion using something like FormatMessage to take the error code
        /// and covert it to a string.
        /// </summary>
        public String WinErrorMsg
        {
            get
            {
                return(mWinErrorMsg);
            }
            set
            {
                mWinErrorMsg = value;
            }
        }

        public String AppErrorMsg
        {
            get
            {
                return(mAppErrorMsg);
            }
            set
            {
                mAppErrorMsg = value;
            }
        }
        /// <summary>
        /// Null unless assigned here, because no constructor sets it.
        /// </summary>
        public String SourceFileName
        {
            get
            {
                return (mSourceFileName);
            }
            set
            {
                mSourceFileName = value;
            }
        }

        /**********************************************************************************************
         * Private variables
         */
        String mSourceObject;
        /// <summary>
        /// The string fields hold whatever the constructors or setters gave them and may be null.
        /// </summary>
        String mSourceMethod;
        eSeverity mSeverity;
        UInt32 mWinErrorCode;
        UInt32 mAppErrorCode;
        String mWinErrorMsg;
        String mAppErrorMsg;
        UInt32 mLineNumber;
        String mSourceFileName;
    }
}
