// The middle tier's namespaces that the files use as qualifiers (MTEnum.X, VNAException.X).
global using MTEnum = AC_MiddleTierPublic.MTEnum;
global using VNAException = AC_MiddleTierPublic.VNAException;
