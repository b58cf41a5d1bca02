namespace Brinotro.Service.Report.Domain.CentralizedDatabaseSystemAPI
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public enum DefermentDetailDowntimeCategory
	{
		[System.Runtime.Serialization.EnumMember(Value = @"PD")]
		PD = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"UPD")]
		UPD = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"Low")]
		Low = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"ExternalDownstream")]
		ExternalDownstream = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"CommercialConstraints")]
		CommercialConstraints = 4,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public enum DefermentDetailDowntimeType
	{
		[System.Runtime.Serialization.EnumMember(Value = @"PD1")]
		PD1 = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"PD2")]
		PD2 = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"PD3")]
		PD3 = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"UPD1")]
		UPD1 = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"UPD2")]
		UPD2 = 4,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public enum DefermentDetailPrimaryCause
	{
		[System.Runtime.Serialization.EnumMember(Value = @"NA")]
		NA = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"Well")]
		Well = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"Operations")]
		Operations = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"Rotating")]
		Rotating = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"Process")]
		Process = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"External")]
		External = 5,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public enum DefermentDetailSecondaryCause
	{
		[System.Runtime.Serialization.EnumMember(Value = @"W1")]
		W1 = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"W2")]
		W2 = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"W3")]
		W3 = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"O1")]
		O1 = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"O2")]
		O2 = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"O3")]
		O3 = 5,
		[System.Runtime.Serialization.EnumMember(Value = @"O4")]
		O4 = 6,
		[System.Runtime.Serialization.EnumMember(Value = @"O5")]
		O5 = 7,
		[System.Runtime.Serialization.EnumMember(Value = @"O6")]
		O6 = 8,
		[System.Runtime.Serialization.EnumMember(Value = @"R1")]
		R1 = 9,
		[System.Runtime.Serialization.EnumMember(Value = @"R2")]
		R2 = 10,
		[System.Runtime.Serialization.EnumMember(Value = @"R3")]
		R3 = 11,
		[System.Runtime.Serialization.EnumMember(Value = @"R4")]
		R4 = 12,
		[System.Runtime.Serialization.EnumMember(Value = @"P1")]
		P1 = 13,
		[System.Runtime.Serialization.EnumMember(Value = @"P2")]
		P2 = 14,
		[System.Runtime.Serialization.EnumMember(Value = @"P3")]
		P3 = 15,
		[System.Runtime.Serialization.EnumMember(Value = @"P4")]
		P4 = 16,
		[System.Runtime.Serialization.EnumMember(Value = @"P5")]
		P5 = 17,
		[System.Runtime.Serialization.EnumMember(Value = @"P6")]
		P6 = 18,
		[System.Runtime.Serialization.EnumMember(Value = @"P7")]
		P7 = 19,
		[System.Runtime.Serialization.EnumMember(Value = @"P8")]
		P8 = 20,
		[System.Runtime.Serialization.EnumMember(Value = @"E1")]
		E1 = 21,
		[System.Runtime.Serialization.EnumMember(Value = @"E2")]
		E2 = 22,
		[System.Runtime.Serialization.EnumMember(Value = @"E3")]
		E3 = 23,
		[System.Runtime.Serialization.EnumMember(Value = @"E4")]
		E4 = 24,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	public enum DeltaItemKind
	{
		[System.Runtime.Serialization.EnumMember(Value = @"Resource")]
		Resource = 0,
		[System.Runtime.Serialization.EnumMember(Value = @"DeletedResource")]
		DeletedResource = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"DeltaDeletedLink")]
		DeltaDeletedLink = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"DeltaLink")]
		DeltaLink = 3,
		[System.Runtime.Serialization.EnumMember(Value = @"Unknown")]
		Unknown = 4,
	}
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.19.0.0 (NJsonSchema v10.9.0.0 (Newtonsoft.Json v13.0.3.0))")]
	[System.FlagsAttribute]
	public enum FieldAttributes
	{
		[System.Runtime.Serialization.EnumMember(Value = @"PrivateScope")]
		PrivateScope = 1,
		[System.Runtime.Serialization.EnumMember(Value = @"Private")]
		Private = 2,
		[System.Runtime.Serialization.EnumMember(Value = @"FamANDAssem")]
		FamANDAssem = 4,
		[System.Runtime.Serialization.EnumMember(Value = @"Assembly")]
		Assembly = 8,
		[System.Runtime.Serialization.EnumMember(Value = @"Family")]
		Family = 16,
		[System.Runtime.Serialization.EnumMember(Value = @"FamORAssem")]
		FamORAssem = 32,
		[System.Runtime.Serialization.EnumMember(Value = @"Public")]
		Public = 64,
		[System.Runtime.Serialization.EnumMember(Value = @"FieldAccessMask")]
		FieldAccessMask = 128,
		[System.Runtime.Serialization.EnumMember(Value = @"Static")]
		Static = 256,
		[System.Runtime.Serialization.EnumMember(Value = @"InitOnly")]
		InitOnly = 512,
		[System.Runtime.Serialization.EnumMember(Value = @"Literal")]
		Literal = 1024,
		[System.Runtime.Serialization.EnumMember(Value = @"NotSerialized")]
		NotSerialized = 2048,
		[System.Runtime.Serialization.EnumMember(Value = @"HasFieldRVA")]
		HasFieldRVA = 4096,
		[System.Runtime.Serialization.EnumMember(Value = @"SpecialName")]
		SpecialName = 8192,
		[System.Runtime.Serialization.EnumMember(Value = @"RTSpecialName")]
		RTSpecialName = 16384,
		[System.Runtime.Serialization.EnumMember(Value = @"HasFieldMarshal")]
		HasFieldMarshal = 32768,
		[System.Runtime.Serialization.EnumMember(Value = @"PinvokeImpl")]
		PinvokeImpl = 65536,
		[System.Runtime.Serialization.EnumMember(Value = @"HasDefault")]
		HasDefault = 131072,
		[System.Runtime.Serialization.EnumMember(Value = @"ReservedMask")]
		ReservedMask = 262144,
	}
}
