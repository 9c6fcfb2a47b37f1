using System.Runtime.InteropServices;

namespace FVXCOMCORRELATIONLib
{
	[ComImport, Guid("115c49ed-97ea-11d5-8e38-00024404787b"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IFvxCorrelation2
	{
		int InpArea_SX { get; set; }
		int InpArea_SY { get; set; }
		int InpArea_EX { get; set; }
		int InpArea_EY { get; set; }
		int SearchNum { get; set; }
		int ScoreThresh { get; set; }
		int ScoreThresh2 { get; set; }
		SEARCH_MODE_TYPE SearchMode { get; set; }
		PRECISION_TYPE Precision { get; set; }
		int Condition { get; set; }
		WINDOW_TOUCH_TYPE WindowTouch { get; set; }
		void GetErrReport(out int errRep);
		void SetInspectArea([MarshalAs(UnmanagedType.IUnknown)] object pIData);
		void GetInspectArea([MarshalAs(UnmanagedType.IUnknown)] object pIData);
		void SetPattern([MarshalAs(UnmanagedType.IUnknown)] object pIFvxPattern);
		void Execute([MarshalAs(UnmanagedType.IUnknown)] object pIFvxImage, out int nCount);
		void GetResult(int nIndexNo, [MarshalAs(UnmanagedType.IUnknown)] object pIFvResult);
		void ShowPropertyPage();
	}

	[ComImport, Guid("115c49ef-97ea-11d5-8e38-00024404787b"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IFvxCorrelationEvents
	{
	}

	public enum SEARCH_MODE_TYPE
	{
		SEARCH_MODE_NORMAL = 0,
		SEARCH_MODE_BLACK_LINE = 1,
		SEARCH_MODE_WHITE_LINE = 2,
		SEARCH_MODE_UNSTABLE = 3,
	}

	public enum PRECISION_TYPE
	{
		PRECISION_NORMAL = 0,
		PRECISION_HIGH = 1,
		PRECISION_SUPER_HIGH = 2,
	}

	public enum WINDOW_TOUCH_TYPE
	{
		WINDOW_TOUCH_TYPE_NG = 0,
		WINDOW_TOUCH_TYPE_OK = 1,
	}
}
