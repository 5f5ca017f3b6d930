// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.Utilities): the constants of
// its licensed-options controller. Only the enums the GUI names; it names none of their values
// but UserType.Operator.

namespace AC_MiddleTierPublic.Utilities
{
    public static class Constants
    {
        public enum Options { }

        public enum VectorStarModelType { }

        public enum OptionStatus { }

        public enum OptionType { }

        public enum PromotionalStatus { }

        public enum AllowUse { }

        public enum ErrorStatus { }

        public enum UserType { Operator }
    }
}
