// Stand-in for the instrument's middle tier (AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst):
// the ids of the calibration kits the calibrator keeps. The kit collections find a kit by the
// name of its id, so the same name in two id enumerations names the same kit.

namespace AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst
{
    public enum SOLXConnectorId
    {
        STANDARD_5016, User_Defined1, type3_5, type2_9, X, P,
        userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8,
        microstripUserDefine1, microstripUserDefine2, microstripUserDefine3, microstripUserDefine4,
        microstripUserDefine5, microstripUserDefine6, microstripUserDefine7, microstripUserDefine8,
        G, FF_Ext, N, APC3_5, APC2_4, SMA, MM3_5, Stripline_50, Stripline_75, SuperSMA,
        UserConnector1, UserConnector2, UserConnector3, UserConnector4, UserConnector5, UserConnector6,
        UserConnector7, UserConnector8, UserConnector9
    }

    public enum SOLXCoaxialConnectorId
    {
        type3_5, type2_9, X, P,
        userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8,
        G, FF_Ext, N, APC3_5, APC2_4, SMA, MM3_5, Stripline_50, Stripline_75, SuperSMA,
        UserConnector1, UserConnector2, UserConnector3, UserConnector4, UserConnector5, UserConnector6,
        UserConnector7, UserConnector8, UserConnector9
    }

    public enum SOLXMicrostripConnectorId { userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8 }

    public enum SSLTMicrostripConnectorId { userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8 }

    public enum SSSTMicrostripConnectorId { userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8 }

    public enum SSLTConnectorId
    {
        UNDEFINED, Connector0, type3_5, type2_9, X, P, Q, R, S, T, U,
        userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8,
        N, SMA, MM3_5, APC2_4, FF_Ext, Stripline_50, Stripline_75, SuperSMA, User
    }

    public enum SSLTCoaxialConnectorId { type3_5, type2_9, X, P, Q, R, S, T, U, N, SMA, MM3_5, APC2_4, FF_Ext, Stripline_50, Stripline_75, SuperSMA, User }

    public enum SSSTCoaxialConnectorId { type3_5, type2_9, X, P, Q, R, S, T, U, N, SMA, MM3_5, APC2_4, FF_Ext, Stripline_50, Stripline_75, SuperSMA, User }

    public enum SSSTConnectorId
    {
        FEMALE3POINTFIVE, type3_5, type2_9, X, P, Q, R, S, T, U,
        userDefine1, userDefine2, userDefine3, userDefine4, userDefine5, userDefine6, userDefine7, userDefine8,
        N, SMA, MM3_5, APC2_4, FF_Ext, Stripline_50, Stripline_75, SuperSMA, User
    }

    public enum MicrostripKitId
    {
        TEN_MIL, TenMilKit, userDefine0, userDefine1, userDefine2, userDefine3, userDefine4, userDefine5,
        userDefine6, userDefine7, userDefine8, userDefine9, userDefine10
    }

    public enum SOLXWaveGuideKitId
    {
        Installed, WRD180, WRD187, WRD205, WRD265, WRD284, WRD340, WRD430, WRD510,
        WR284, WR187, WR137, WR112, WR90, WR75, WR62, WR42, WR34
    }

    public enum SSSTWaveGuideKitId
    {
        Installed, WTMO75, WRD180, WRD187, WRD205, WRD265, WRD284, WRD340, WRD430, WRD510,
        WR284, WR187, WR137, WR112, WR90, WR62, WR42, WR34
    }

    public enum SSLTWaveGuideKitId
    {
        MTx283, BRFC14, WRD90, WRD112, WRD137, WRD159, WRD187, WRD229, WRD284, WRD340, WRD430, WRD510, WRD650,
        WR284, WR187, WR137, WR112, WR90, WR62, WR42, WR34, WR28, WR22, WR19
    }

    public enum ConnetorId
    {
        SOLX_TYPE_PRECISION_3p5mm_Male, SOLX_TYPE_PRECISION_3p5mm_Female,
        SOLX_TYPE_PRECISION_2p4mm_Male, SOLX_TYPE_PRECISION_2p4mm_Female,
        SOLX_TYPE_USER_DEFINED_1_Male, SOLX_TYPE_USER_DEFINED_1_Female,
        SOLX_TYPE_USER_DEFINED_2_Male, SOLX_TYPE_USER_DEFINED_2_Female,
        SOLX_TYPE_MICROSTRIP_User_Defined1, SOLX_TYPE_MICROSTRIP_User_Defined2,
        LRM_TYPE_MICROSTRIP_User_Defined1, LRM_TYPE_MICROSTRIP_User_Defined2,
        WG_SOLT_X
    }
}
