/*
 * Declares three COM interfaces for a blob component, for use from .NET through runtime-callable
 * wrappers. IFvxBlob extends IFvxBlob2, and IFvxBlob2 extends IFvxBlob3. Each interface repeats
 * every inherited member with `new`, in the same order and with the same DispId, and then adds its
 * own members at the end. The repetition matters because a ComImport interface does not inherit
 * its base's vtable slots. Slots are assigned from declaration order in each interface alone, so
 * dropping or reordering a member would make early-bound calls land on the wrong native method.
 * Casting a COM object to one of these types runs QueryInterface with that interface's Guid, and
 * the cast throws if the object does not support that IID.
 */
namespace FVXCOMBLOBLib
{
    /// <summary>
    /// FDual with FDispatchable lets callers reach each member through the vtable or through
    /// IDispatch by DispId. The Guid is the IID matched during QueryInterface, so it must stay the
    /// same as the component's registered value.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("E9480D2D-9624-11D5-8E38-00024404787B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFvxBlob
    {
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from any member here is thrown as a
        /// COMException and is not returned. ErrRep is a separate value that the component writes
        /// through the out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void GetErrReport(out int ErrRep);
        
        /// <summary>
        /// The area object is passed as a raw IUnknown pointer, so any COM object the component
        /// accepts can be given. The declaration puts no type check on it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        void SetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        /// <summary>
        /// This method takes the object from the caller marked [In] and returns nothing. Whatever
        /// the component does with it is not visible in this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void GetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        /// <summary>
        /// The image goes in as IUnknown, and the only direct output is nCount through the out
        /// parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        void Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIFvxImage, out int nCount);
        
        /// <summary>
        /// The result object is supplied by the caller and the method has no return value. IndexNo
        /// is passed as a plain int, and the declaration checks no range.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void GetResult(int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
        
        /// <summary>
        /// Each property's get and set take two consecutive vtable slots in declaration order, with
        /// get first. Both share one DispId and are told apart by IDispatch invoke flags.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            [System.Runtime.InteropServices.DispId(6)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The enum value crosses the COM boundary as its underlying integer, so values outside the
        /// declared members are not rejected on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        FVXCOMBLOBLib.COLOR_TYPE Color
        {
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            [System.Runtime.InteropServices.DispId(8)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This property is a double. Any value, including NaN or infinity, passes through
        /// unchanged to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        double angle
        {
            [System.Runtime.InteropServices.DispId(9)]
            get;
            [System.Runtime.InteropServices.DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// MinSize and MaxSize are independent properties. No relation between them is enforced in
        /// this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        int MinSize
        {
            [System.Runtime.InteropServices.DispId(10)]
            get;
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        int MaxSize
        {
            [System.Runtime.InteropServices.DispId(11)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The four InpArea_ properties are separate int properties, each with its own get and set
        /// slots. Setting all four takes four separate COM calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        int InpArea_SX
        {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        int InpArea_SY
        {
            [System.Runtime.InteropServices.DispId(13)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        int InpArea_EX
        {
            [System.Runtime.InteropServices.DispId(14)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        int InpArea_EY
        {
            [System.Runtime.InteropServices.DispId(15)]
            get;
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
    }
    
    /// <summary>
    /// IFvxBlob2 has its own IID but begins with the same members as IFvxBlob in the same order.
    /// Its first slots therefore line up with the base interface, and ShowPropertyPage follows
    /// them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("FF80C323-F538-11D5-8E38-00024404787B")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFvxBlob2 : FVXCOMBLOBLib.IFvxBlob
    {
        
        /// <summary>
        /// `new` hides the base declaration in C#. A call made through an IFvxBlob2 reference
        /// therefore dispatches through this interface's own vtable layout, which is why each
        /// member must be repeated here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        new void GetErrReport(out int ErrRep);
        
        [System.Runtime.InteropServices.DispId(2)]
        new void SetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        [System.Runtime.InteropServices.DispId(3)]
        new void GetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        [System.Runtime.InteropServices.DispId(4)]
        new void Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIFvxImage, out int nCount);
        
        [System.Runtime.InteropServices.DispId(5)]
        new void GetResult(int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
        
        /// <summary>
        /// The DispIds repeat the base values unchanged, so late-bound callers get the same member
        /// whichever of the three interfaces they query.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        new FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            [System.Runtime.InteropServices.DispId(6)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        new FVXCOMBLOBLib.COLOR_TYPE Color
        {
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        new FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            [System.Runtime.InteropServices.DispId(8)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This property keeps DispId 9 and its relative position. Changing either one would break
        /// late-bound or early-bound callers respectively.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        new double angle
        {
            [System.Runtime.InteropServices.DispId(9)]
            get;
            [System.Runtime.InteropServices.DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        new int MinSize
        {
            [System.Runtime.InteropServices.DispId(10)]
            get;
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        new int MaxSize
        {
            [System.Runtime.InteropServices.DispId(11)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(12)]
        new int InpArea_SX
        {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        new int InpArea_SY
        {
            [System.Runtime.InteropServices.DispId(13)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        new int InpArea_EX
        {
            [System.Runtime.InteropServices.DispId(14)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        new int InpArea_EY
        {
            [System.Runtime.InteropServices.DispId(15)]
            get;
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// This member is new in IFvxBlob2. Its slot comes right after the inherited set accessor
        /// of InpArea_EY, so anything inserted above it would shift it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        void ShowPropertyPage();
    }
    
    /// <summary>
    /// IFvxBlob3 repeats all seventeen IFvxBlob2 members, counting each property as one member, and
    /// then adds two of its own. Older interfaces remain reachable through the same object by
    /// casting to them.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("9B6EEAB9-346F-467B-9A3D-161DA1027F00")]
    [System.Runtime.InteropServices.ComImport()]
    public interface IFvxBlob3 : FVXCOMBLOBLib.IFvxBlob2
    {
        
        /// <summary>
        /// This method is repeated for the same slot-layout reason as in IFvxBlob2. It must stay
        /// first to match the component's vtable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        new void GetErrReport(out int ErrRep);
        
        [System.Runtime.InteropServices.DispId(2)]
        new void SetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        [System.Runtime.InteropServices.DispId(3)]
        new void GetInspectArea([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIData);
        
        [System.Runtime.InteropServices.DispId(4)]
        new void Execute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIFvxImage, out int nCount);
        
        [System.Runtime.InteropServices.DispId(5)]
        new void GetResult(int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
        
        [System.Runtime.InteropServices.DispId(6)]
        new FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            [System.Runtime.InteropServices.DispId(6)]
            get;
            [System.Runtime.InteropServices.DispId(6)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(7)]
        new FVXCOMBLOBLib.COLOR_TYPE Color
        {
            [System.Runtime.InteropServices.DispId(7)]
            get;
            [System.Runtime.InteropServices.DispId(7)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(8)]
        new FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            [System.Runtime.InteropServices.DispId(8)]
            get;
            [System.Runtime.InteropServices.DispId(8)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(9)]
        new double angle
        {
            [System.Runtime.InteropServices.DispId(9)]
            get;
            [System.Runtime.InteropServices.DispId(9)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(10)]
        new int MinSize
        {
            [System.Runtime.InteropServices.DispId(10)]
            get;
            [System.Runtime.InteropServices.DispId(10)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(11)]
        new int MaxSize
        {
            [System.Runtime.InteropServices.DispId(11)]
            get;
            [System.Runtime.InteropServices.DispId(11)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// The coordinate properties keep DispIds 12 to 15 in every version. Code written against
        /// IFvxBlob still works after casting the same object to IFvxBlob3.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        new int InpArea_SX
        {
            [System.Runtime.InteropServices.DispId(12)]
            get;
            [System.Runtime.InteropServices.DispId(12)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(13)]
        new int InpArea_SY
        {
            [System.Runtime.InteropServices.DispId(13)]
            get;
            [System.Runtime.InteropServices.DispId(13)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(14)]
        new int InpArea_EX
        {
            [System.Runtime.InteropServices.DispId(14)]
            get;
            [System.Runtime.InteropServices.DispId(14)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        [System.Runtime.InteropServices.DispId(15)]
        new int InpArea_EY
        {
            [System.Runtime.InteropServices.DispId(15)]
            get;
            [System.Runtime.InteropServices.DispId(15)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }
        
        /// <summary>
        /// ShowPropertyPage is repeated here as well. Without it, the IFvxBlob3 slots for the
        /// members below would move up by one.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        new void ShowPropertyPage();
        
        /// <summary>
        /// This method takes the image again together with an index and a caller-supplied result
        /// object, unlike GetResult. Because sType has a C# default value, callers may omit it, and
        /// BLOB_VECTOR_OFF is then passed.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        void GetResultPeriphry([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] [System.Runtime.InteropServices.In()] object pIFvxImage, [System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult, [System.Runtime.InteropServices.In()] FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType = FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
        
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id reserved for an About box. Late-bound hosts
        /// can therefore find this method without knowing its name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        void AboutBox();
    }
}
