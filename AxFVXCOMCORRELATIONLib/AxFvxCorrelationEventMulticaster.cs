/*
 * Event sink that AxFvxCorrelation registers with the COM connection point; it holds a reference
 * to that control.
 */
using FVXCOMCORRELATIONLib;
using System.Runtime.InteropServices;

namespace AxFVXCOMCORRELATIONLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxFvxCorrelationEventMulticaster : _IFvxCorrelationEvents
	{
		private AxFvxCorrelation parent;

		public AxFvxCorrelationEventMulticaster(AxFvxCorrelation parent)
		{
			this.parent = parent;
		}
	}
}
