// The middle tier's namespaces that the files use as qualifiers (MTEnum.X, VNAException.X).
global using VNAException = AC_MiddleTierPublic.VNAException;
