/*
 * Declares two COM interfaces, IFvxBlob4 and IFvxBlob5, through which managed code drives an
 * unmanaged blob object. A cast to either interface queries the COM object for the GUID on its
 * attribute. Every member has no managed body, so each call is forwarded through the runtime
 * callable wrapper to the unmanaged implementation. Configuration goes in through properties and
 * SetInspectArea, Execute takes an image object and reports a count, and per-index getters return
 * results through caller-supplied objects, out parameters or return values. IFvxBlob5 repeats all
 * of IFvxBlob4's members with the same dispatch ids before adding its own. No member uses
 * PreserveSig, so a failing HRESULT from any call surfaces as an exception.
 */
namespace FVXCOMBLOBLib
{


    /// <summary>
    /// ComImport with this GUID makes IFvxBlob4 a managed view of an existing COM interface, and a
    /// cast to it fails with InvalidCastException if the object does not expose that GUID. No
    /// InterfaceType attribute is given, so the runtime uses its default dual binding, and
    /// TypeLibType records the dual and dispatchable flags. Members take vtable slots in the order
    /// they are declared here, so reordering, inserting or removing a member changes which
    /// unmanaged method each call reaches.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]

    [global::System.Runtime.InteropServices.GuidAttribute("1ED16387-4B35-4231-A318-0541BB724A53")]

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]

    public interface IFvxBlob4 : IFvxBlob3
    {

        /// <summary>
        /// The error value comes back through the out parameter, separately from the HRESULT. The
        /// runtime checks that HRESULT and throws on failure, so ErrRep is only read after a call
        /// that succeeded.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]

        void GetErrReport(out int ErrRep);

        /// <summary>
        /// pIData is marshalled as a bare IUnknown pointer, so any object, or null, compiles here.
        /// Whatever interface the COM side needs is obtained from that pointer at run time, so
        /// passing the wrong kind of object is not caught by the compiler.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]

        void SetInspectArea([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);

        /// <summary>
        /// This method takes its object as an input and returns nothing, so any area it reports can
        /// only reach the caller through the object passed in. The caller must create that object
        /// before the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]

        void GetInspectArea([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);

        /// <summary>
        /// The image is passed as IUnknown and the count comes back through the out parameter,
        /// which the caller must supply as a variable. If the call fails, the runtime throws before
        /// nCount can be used.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]

        void Execute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, out int nCount);

        /// <summary>
        /// pIResult has no InAttribute, but a by-value object parameter is marshalled in by
        /// default, so it is passed the same way as in GetResult2. The result for IndexNo can only
        /// come back through that object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]

        void GetResult(int IndexNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);

        /// <summary>
        /// Each property uses one DispId for both its getter and its setter, so late-bound callers
        /// reach both through the same id. In the vtable, the getter and the setter each take their
        /// own slot, in the order written.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        global::FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            // This declaration does not restrict which WINDOW_TOUCH_TYPE value may be assigned. C#
            // allows casting any int to an enum type, so values outside the named members can
            // still be sent across.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Each read or write of Color is a separate COM call, so the value is not held on the
        /// managed side between calls.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        global::FVXCOMBLOBLib.COLOR_TYPE Color
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Like the other enum-typed properties, Arrange accepts any ARRANGE_TYPE value the caller
        /// supplies, including one produced by casting an int.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        global::FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// angle is a double, so fractional values pass through unchanged. Its unit is not stated
        /// by this declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        double angle
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// MinSize and MaxSize are independent properties, and the interface imposes no relation
        /// between them. A caller can set MinSize above MaxSize without any compile-time or
        /// managed-side check.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        int MinSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int MaxSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// InpArea_SX, InpArea_SY, InpArea_EX and InpArea_EY are four separate properties, each set
        /// by its own COM call. Changing all four is therefore not one atomic step, and a read made
        /// in between sees a mix of old and new values.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        int InpArea_SX
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        int InpArea_SY
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int InpArea_EX
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        int InpArea_EY
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so its only effect is whatever the COM object
        /// does when called. A failing HRESULT still throws.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]

        void ShowPropertyPage();

        /// <summary>
        /// sType defaults to BLOB_VECTOR_OFF. C# compiles default values into each call site, so
        /// callers that omit the argument send the value that was declared when they were compiled.
        /// Only pIFvxImage, IndexNo and sType are marked as inputs; pIResult is untyped IUnknown
        /// like the other result objects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]

        void GetResultPeriphry([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, [global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult, [global::System.Runtime.InteropServices.InAttribute()] global::FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType = global::FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, so late-bound hosts that ask for the about
        /// box by that id reach this method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]

        void AboutBox();

        /// <summary>
        /// GetResult2 has the same shape as GetResult, but both of its parameters are explicitly
        /// marked as inputs. It has its own DispId 18, so late-bound calls to one of them never
        /// reach the other.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]

        void GetResult2([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
    }


    /// <summary>
    /// IFvxBlob5 has its own GUID, so casting an IFvxBlob4 reference to IFvxBlob5 is a new
    /// QueryInterface. That cast succeeds only if the COM object implements this interface, and
    /// code holding only an IFvxBlob4 reference cannot reach the members added below.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]

    [global::System.Runtime.InteropServices.GuidAttribute("C8FAA425-BD61-49E8-8792-BF7C3BA1BC3D")]

    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(((global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual)))]

    public interface IFvxBlob5 : IFvxBlob4
    {

        /// <summary>
        /// The runtime builds a ComImport interface's vtable only from the members that interface
        /// declares itself, not from inherited ones. IFvxBlob4's members are therefore repeated
        /// here in the same order and with the same DispIds, and they hide the base declarations
        /// for calls made through an IFvxBlob5 reference. Removing or reordering this repeated
        /// block would shift the slot of every member added after it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(1)]

        void GetErrReport(out int ErrRep);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(2)]

        void SetInspectArea([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(3)]

        void GetInspectArea([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(4)]

        void Execute([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, out int nCount);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(5)]

        void GetResult(int IndexNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);

        /// <summary>
        /// The repeated properties keep IFvxBlob4's getter-then-setter order, so each accessor
        /// lands in the same relative slot as in the base declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        global::FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(6)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        global::FVXCOMBLOBLib.COLOR_TYPE Color
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        global::FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        double angle
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(9)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        int MinSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(10)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        int MaxSize
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(11)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        int InpArea_SX
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(12)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        int InpArea_SY
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(13)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        int InpArea_EX
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(14)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        int InpArea_EY
        {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            get;
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(15)]
            [param: global::System.Runtime.InteropServices.In()]
            set;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(16)]

        void ShowPropertyPage();

        /// <summary>
        /// This repeats IFvxBlob4's optional sType default, but the two declarations carry separate
        /// defaults. The value sent when a caller omits sType comes from the declaration the
        /// compiler binds to, which depends on the static type of the reference.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(17)]

        void GetResultPeriphry([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, [global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult, [global::System.Runtime.InteropServices.InAttribute()] global::FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType = global::FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(-552)]

        void AboutBox();

        /// <summary>
        /// GetResult2 is the last repeated member. Every member after it is new in IFvxBlob5 and
        /// takes a slot following the copied block.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(18)]

        void GetResult2([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);

        /// <summary>
        /// Unlike the earlier getters, this returns its value directly. Without PreserveSig, the
        /// runtime treats the int as the COM method's retval and throws on a failing HRESULT, so no
        /// special return value is needed to signal failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(19)]

        int GetResultArea([global::System.Runtime.InteropServices.InAttribute()] int IndexNo);

        /// <summary>
        /// Returns an int for IndexNo through the retval, the same way as GetResultArea, so the
        /// perimeter reaches the caller as a whole number.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(20)]

        int GetResultPerim([global::System.Runtime.InteropServices.InAttribute()] int IndexNo);

        /// <summary>
        /// pRect is a caller-created input object. The method returns nothing and has no out
        /// parameter, so any values can only come back through that object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(21)]

        void GetResultMinMax([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRect);

        /// <summary>
        /// Returns a count for IndexNo through the retval. A failed call raises an exception
        /// instead of producing a value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(22)]

        int GetResultHoleNum([global::System.Runtime.InteropServices.InAttribute()] int IndexNo);

        /// <summary>
        /// The caller must create the point object. Because the method has no return value or out
        /// parameter, any coordinates can only reach the caller through the IUnknown it receives.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(23)]

        void GetResultCenterOfGravity([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object point);

        /// <summary>
        /// The five moments come back as separate out doubles. A caller that needs only some of
        /// them can pass discards (out _) for the rest but must still supply all five arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(24)]

        void GetResultMoment([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, out double momentX, out double momentY, out double momentXY, out double momentX2, out double momentY2);

        /// <summary>
        /// As with the other object-taking getters, ellipse is passed as IUnknown, so the compiler
        /// does not check that it is the kind of object the COM side expects.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(25)]

        void GetResultEllipse([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ellipse);

        /// <summary>
        /// Returns a mix of types: holeArea and totalArea come back as ints, and the three distance
        /// values as doubles. A failing HRESULT throws before the caller can use any of the five
        /// outputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(26)]

        void GetResultHoleAreaDist([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, out int holeArea, out int totalArea, out double holeDistAve, out double holeDistMax, out double holeDistMin);

        /// <summary>
        /// rect follows the same caller-created-object pattern as GetResultMinMax, but this is a
        /// separate method with its own DispId, 27.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(27)]

        void GetResultBoundingRectangle([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] object rect);

        /// <summary>
        /// Returns the count as an int and the three distances as doubles, all through out
        /// parameters. C# requires each out argument to be a variable, and after a normal return
        /// all four hold the values the COM object reported.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]

        [global::System.Runtime.InteropServices.DispIdAttribute(28)]

        void GetResultAbutBlob([global::System.Runtime.InteropServices.InAttribute()] int IndexNo, out int abutBlobNum, out double abutBlobDistAve, out double abutBlobDistMax, out double abutBlobDistMin);
    }
}
