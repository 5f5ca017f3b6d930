// The middle tier's namespaces that the files use as qualifiers (MTEnum.X, VNAException.X).
global using MTEnum = AC_MiddleTierPublic.MTEnum;
global using VNAException = AC_MiddleTierPublic.VNAException;
global using PostProcessing = AC_MiddleTierPublic.PostProcessing;
global using CalKitConst = AC_MiddleTierPublic.PostProcessing.Calibration.CalKitConst;
