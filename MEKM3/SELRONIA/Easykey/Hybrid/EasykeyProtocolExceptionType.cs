namespace SELRONIA.Easykey.Hybrid
{
    /// <summary>
    /// The kinds of protocol error of an Easykey exchange (EasykeyProtocolException.ExceptionType).
    /// </summary>
    public enum EasykeyProtocolExceptionType
    {
        StartByteWrong,
        EchoMismatch,
        InvalidCs2,
        InvalidResponse,
        MalformedResponse,
        MissingParts,
        UnexpectedCommand,
        UploadRejected
    }
}
