/*
 * Declares the managed view of a COM blob-analysis component and an on/off enum. A caller runs
 * Execute or ExecuteHrms on an image to get a blob count, then reads per-blob measurements either
 * by result index or by blob number, with GetBlobNo linking the two. Results come back through out
 * parameters, return values or caller-supplied objects passed as IUnknown pointers. The interface
 * extends IFvxBlob5, so callers can also use its members.
 */
namespace FVXCOMBLOBLib
{
    /// <summary>
    /// ComImport makes the runtime route every call to the native object, so the GUID must match
    /// the interface id the component registers. The dual flag allows both vtable calls and
    /// IDispatch calls by DispId, so neither the declaration order nor the DispId values can change
    /// without breaking existing callers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("C110C02B-E42B-4F2E-9899-52CF1114565D")]
    public interface IFvxBlob6 : IFvxBlob5
    {
        /// <summary>
        /// None of these methods uses PreserveSig, so a failing HRESULT from the component surfaces
        /// as an exception rather than a return code, and an int return value is the COM retval.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetErrReport(out int ErrRep);
        /// <summary>
        /// The area object is supplied by the caller and marshalled as its IUnknown pointer, not
        /// converted to a managed copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetInspectArea([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetInspectArea([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIData);
        /// <summary>
        /// The image is passed as an IUnknown pointer. The count written to nCount is the number of
        /// results the caller can then ask for by IndexNo.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Execute([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, out int nCount);
        /// <summary>
        /// The result object is a parameter rather than a return value, so the caller must create
        /// it before the call and reads its contents afterward.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResult(int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ShowPropertyPage();
        /// <summary>
        /// The vector type has a default of BLOB_VECTOR_OFF, so C# callers may omit it. The image,
        /// index and result object are passed in the same way as for Execute and GetResult.
        /// </summary>
        [System.Runtime.InteropServices.DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultPeriphry([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, [System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult, [System.Runtime.InteropServices.In()] FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType = FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
        /// <summary>
        /// -552 is the standard OLE dispatch id for an about box, so this entry keeps that fixed id
        /// instead of following the numbered sequence.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-552)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AboutBox();
        /// <summary>
        /// Same arguments as GetResult, but both parameters are marked In.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResult2([System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult);
        /// <summary>
        /// Returns the value directly as an int instead of through an out parameter or an object.
        /// The same holds for the perimeter and hole-count queries below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetResultArea([System.Runtime.InteropServices.In()] int IndexNo);
        [System.Runtime.InteropServices.DispId(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetResultPerim([System.Runtime.InteropServices.In()] int IndexNo);
        [System.Runtime.InteropServices.DispId(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultMinMax([System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pRect);
        [System.Runtime.InteropServices.DispId(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetResultHoleNum([System.Runtime.InteropServices.In()] int IndexNo);
        [System.Runtime.InteropServices.DispId(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultCenterOfGravity([System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object point);
        /// <summary>
        /// Writes five moment values for the result at IndexNo through out parameters, so the
        /// caller declares five double locals to receive them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultMoment([System.Runtime.InteropServices.In()] int IndexNo, out double momentX, out double momentY, out double momentXY, out double momentX2, out double momentY2);
        [System.Runtime.InteropServices.DispId(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultEllipse([System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object ellipse);
        /// <summary>
        /// Splits the output into integer areas and double distance statistics, all returned
        /// through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultHoleAreaDist([System.Runtime.InteropServices.In()] int IndexNo, out int holeArea, out int totalArea, out double holeDistAve, out double holeDistMax, out double holeDistMin);
        [System.Runtime.InteropServices.DispId(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultBoundingRectangle([System.Runtime.InteropServices.In()] int IndexNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object rect);
        /// <summary>
        /// Returns a neighbour count and three distance statistics through out parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultAbutBlob([System.Runtime.InteropServices.In()] int IndexNo, out int abutBlobNum, out double abutBlobDistAve, out double abutBlobDistMax, out double abutBlobDistMin);
        /// <summary>
        /// This method and the child and sibling queries below take a blob number, not a result
        /// index, and return another blob number as an int. Chaining them lets a caller walk blob
        /// relationships without going through result indexes.
        /// </summary>
        [System.Runtime.InteropServices.DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetParentFromBlobNo([System.Runtime.InteropServices.In()] int nBlobNo);
        [System.Runtime.InteropServices.DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetChildFromBlobNo([System.Runtime.InteropServices.In()] int nBlobNo);
        [System.Runtime.InteropServices.DispId(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSiblingFromBlobNo([System.Runtime.InteropServices.In()] int nBlobNo);
        /// <summary>
        /// Converts a result index into the blob number used by the FromBlobNo methods and by the
        /// parent, child and sibling queries.
        /// </summary>
        [System.Runtime.InteropServices.DispId(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetBlobNo([System.Runtime.InteropServices.In()] int IndexNo);
        /// <summary>
        /// Blob-number counterpart of GetResult. The caller still supplies the object that receives
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultFromBlobNo([System.Runtime.InteropServices.In()] int nBlobNo, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pResult);
        /// <summary>
        /// Paints the blob identified by nBlobNo into the supplied image using the given COLOR_TYPE
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BlobPaintFromBlobNo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pImage, [System.Runtime.InteropServices.In()] int nBlobNo, [System.Runtime.InteropServices.In()] FVXCOMBLOBLib.COLOR_TYPE nColor);
        /// <summary>
        /// Blob-number counterpart of GetResultPeriphry, with the same optional vector type
        /// defaulting to BLOB_VECTOR_OFF.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetResultPeriphryFromBlobNo([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, [System.Runtime.InteropServices.In()] int nBlobNo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIResult, [System.Runtime.InteropServices.In()] FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType = FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
        /// <summary>
        /// Has the same signature as Execute, taking an image and writing a count through nCount.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExecuteHrms([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pIFvxImage, out int nCount);
    }

    /// <summary>
    /// Has no explicit values, so OFF is 0 and ON is 1. Code that passes this enum across COM as an
    /// integer depends on that order.
    /// </summary>
    public enum WINDOW_TOUCH_TYPE
    {
        /// <summary>
        /// Declared first, so it is also the value of a default-initialized WINDOW_TOUCH_TYPE.
        /// </summary>
        OFF,
        ON,
    }
}
