// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.VNAException): the exceptions
// it throws and the codes the GUI tells apart.
using System;

namespace AC_MiddleTierPublic.VNAException
{
    public enum ExceptionEnum
    {
        VNAException,
        GENERAL_ERROR,
        NVNA_TBD_ERROR,
        ErrorCreatingMutex,
        IncompatibleAppVersion,
        FatalD3DError,
        DisplayConstructor,
        ArgumentGenericRangeError,
        ArgumentValueMismatch,
        NotAllowedInTroubleshootingMode,
        O1HardwareImcompatiableException,
        UnAllocatedMemoryException,
        VNA_MT_ERROR_INVALID_LINE_NUMBER,
        VNA_ARGUMENT_EXCEPTION_CODE_INVALID_PRODUCT_ID_ARGUMENT
    }

    public class VNASystemException : Exception
    {
        public VNASystemException(ExceptionEnum errorCode, string message, string source)
            : base(message)
        {
            ErrorCode = errorCode;
            Source = source;
        }

        public ExceptionEnum ErrorCode { get; }
    }

    public class VNAArgumentOutOfRangeException : ArgumentOutOfRangeException
    {
        public VNAArgumentOutOfRangeException(string paramName, string message)
            : base(paramName, message)
        {
        }
    }

    public class VNAArgumentException : ArgumentException
    {
        public VNAArgumentException(ExceptionEnum errorCode, string message, string paramName)
            : base(message, paramName)
        {
            ErrorCode = errorCode;
        }

        public ExceptionEnum ErrorCode { get; }
    }
}
