using System.Runtime.InteropServices;

namespace ANPRManagerSDKLib
{
	// The coclass interfaces: each carries the IID of its interface and names its class.

	[ComImport, Guid("078D52CD-8CC0-471F-8C48-4767ED5C6E7F"), CoClass(typeof(AMActionClass))]
	public interface AMAction : IAMAction { }

	[ComImport, Guid("E2583958-3B18-4FFF-885F-BE00CE7125A9"), CoClass(typeof(AMActionsClass))]
	public interface AMActions : IAMActions { }

	[ComImport, Guid("CCF08AFE-6588-418C-8E9F-3BFF308CF725"), CoClass(typeof(AMCamerasClass))]
	public interface AMCameras : IAMCameras { }

	[ComImport, Guid("687487AC-7944-454A-84C0-411162065880"), CoClass(typeof(AMCamerasExClass))]
	public interface AMCamerasEx : IAMCamerasEx { }

	[ComImport, Guid("BE968DAB-A411-4922-8854-53F380E752E0"), CoClass(typeof(AMColorsClass))]
	public interface AMColors : IAMColors { }

	[ComImport, Guid("DFFC35E8-1308-4F01-80D1-FC61C11E4241"), CoClass(typeof(AMConfigClass))]
	public interface AMConfig : IAMConfig2 { }

	[ComImport, Guid("1A323446-82BA-4BAB-97D8-94B6E353CD37"), CoClass(typeof(AMDatabaseClass))]
	public interface AMDatabase : IAMDatabase { }

	[ComImport, Guid("B71F53C0-7B60-4B57-8185-8599130BB01A"), CoClass(typeof(AMEmailTemplatesClass))]
	public interface AMEmailTemplates : IAMEmailTemplates { }

	[ComImport, Guid("66436DA1-C068-42E2-8654-721032E748E6"), CoClass(typeof(AMLanesClass))]
	public interface AMLanes : IAMLanes { }

	[ComImport, Guid("D1DD4057-AFB9-41DC-935D-C7F31E7F05F9"), CoClass(typeof(AMRecognationResultsClass))]
	public interface AMRecognationResults : IAMRecognationResults { }

	[ComImport, Guid("3B3F900A-96EE-4344-9B95-D20CB7C5ED89"), CoClass(typeof(AMSearchFilterClass))]
	public interface AMSearchFilter : IAMSearchFilter { }

	[ComImport, Guid("E8F858BB-46D5-4F99-A5D8-8C8F3BF1D5F6"), CoClass(typeof(AMSourcePropertiesClass))]
	public interface AMSourceProperties : IAMSourceProperties { }

	[ComImport, Guid("495F016C-D2E3-4225-8C79-F112F4AD231C"), CoClass(typeof(AMSourcesClass))]
	public interface AMSources : IAMSources { }

	[ComImport, Guid("1C9DA909-BC0B-463C-A284-441D19CB3366"), CoClass(typeof(AMVideoStandartClass))]
	public interface AMVideoStandart : IAMVideoStandart { }

	[ComImport, Guid("EC8C3153-29C8-46B5-BE39-B00A181F5EF1"), CoClass(typeof(AMVideoStandartsClass))]
	public interface AMVideoStandarts : IAMVideoStandarts { }

	[ComImport, Guid("304A1275-78ED-4D41-9ADF-3494F4A58ECE"), CoClass(typeof(AMWeekTablesOfActivityClass))]
	public interface AMWeekTablesOfActivity : IAMWeekTablesOfActivity { }

	[ComImport, Guid("DD49558F-AEFE-4361-80A5-73945341EC3A"), CoClass(typeof(AnprManagerClass))]
	public interface AnprManager : IAnprManager, IAnprManagerEvents_Event { }

	// The item types that the declarations pass. The type library's IIDs for them are not in these
	// files, so they are declared without one, each with only the members that the project calls.

	public interface AMCamera { }

	public interface AMColor { }

	public interface AMLane { }

	public interface AMSource { }

	public interface AMRecognationResult { }

	public interface amImage { }

	public interface amQuad { }

	public interface AMWeekTableOfActivity
	{
		string PresetName { get; set; }
		AMWeekTableDays Day { get; }
	}

	/// <summary>
	/// Stands for the week table's indexed property Day, which C# can't declare: Day[1] is Monday's
	/// text and Day[7] Sunday's.
	/// </summary>
	public interface AMWeekTableDays
	{
		string this[int day] { get; set; }
	}

	public interface AMEmailTemplate
	{
		string TemplateName { get; set; }
		string SentTo { get; set; }
		string Subject { get; set; }
		string Body { get; set; }
	}
}
