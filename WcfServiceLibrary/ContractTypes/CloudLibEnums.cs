using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace WcfServiceLibrary.ContractTypes {
	// This file provides imports of all needed enum types from CloudLib.dll
	// The WCF is unable to load all required types from CloudLib.dll automatically, because of complex types inheritance.
	// You have to manually import each enum type, describing it here to make it visible in WCF Metadata.

	[Serializable]
	[Flags]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum ItemType
	{
		All = 1,
		Folder = 2,
		File = 4
	}


	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum FolderType
	{
		Normal,
		Root,
		Bin,
		Top,
		TopBin,
	}

	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum ErrorCode {
		None = 0,
		UnknownError = 1,
		NotFound = 2,
		NotAllowed = 3,
		AccountNotFound = 4,
		SizeLimitReached = 5,
		AccessDenied = 6,
		InvalidParams = 7,
		UnauthorizedAccess = 8,
		AlreadyExists = 9,
		InvalidToken = 10,
		Deleted = 11,
		LevelLimitReached = 12,
		InvalidPath = 13,
		FolderIsNotEmpty = 14,
		VersionMismatch = 15,
		AccountCredentialsInvalid = 16,
		Uncomplete = 17,

		/// <summary>
		/// Resource to be deleted was successfully moved to bin
		/// </summary>
		MovedToBin = 18,

		/// <summary>
		/// Limit reached. Show buy button to user.
		/// </summary>
		ShowBuyButton = 19
	}

	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum TransType {
		Optimistic, Pessimistic
	}

	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum AppCode {
		Debug,
		Garbedor,
		Android,
		Web,
		WebDav,
		Cloud,
		Messenger
	}

	[Serializable]
	[XmlType(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib")]
	[XmlRoot(Namespace = "http://schemas.datacontract.org/2004/07/CloudLib", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum MsgState {
		New, Read
	}

	[Serializable]
	[XmlType(TypeName = "Video.State", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models")]
	[XmlRoot("Video.State", Namespace = "http://schemas.datacontract.org/2004/07/CloudLib.DB.Models", IsNullable = true)]
	[GeneratedCode("MSBuild", "4.7.2053.0")]
	public enum VideoState {
		InQueue,
		Failed,
		Ready
	}
}
