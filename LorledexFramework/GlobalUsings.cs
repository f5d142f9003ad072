// System.Data also has a StatementType: the Gentle one (with Count) is meant wherever both namespaces are used.
global using StatementType = Gentle.Framework.StatementType;
