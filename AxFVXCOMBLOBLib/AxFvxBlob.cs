/*
 * Hosts a COM ActiveX control inside Windows Forms through AxHost and forwards each public
 * property and method to the control's IFvxBlob6 interface, held in the ocx field. AxHost creates
 * the control from the class ID. AttachInterfaces then casts it into ocx, and CreateSink hooks an
 * event sink through a connection point; DetachSink undoes that hook. Each wrapper member first
 * checks ocx and throws InvalidActiveXStateException while it is null, so nothing can be called
 * until the control is attached. Beyond that check the wrapper keeps no state or call order of its
 * own. Results come back through return values, out parameters or objects the caller passes in.
 */
namespace AxFVXCOMBLOBLib
{
    /// <summary>
    /// DesignTimeVisible lets the control appear in the designer. The Clsid attribute carries the
    /// same class ID that the constructor passes to AxHost, so the two must change together.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true), System.Windows.Forms.AxHost.ClsidAttribute("{e9480d2e-9624-11d5-8e38-00024404787b}")]
    public class AxFvxBlob : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed interface to the running control, set only by AttachInterfaces. It is null before
        /// attachment or if the cast there fails, and every member below tests it before use.
        /// </summary>
        private FVXCOMBLOBLib.IFvxBlob6 ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. Keeping it in a field holds a
        /// reference to it for as long as this host lives.
        /// </summary>
        private AxFvxBlobEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection-point registration made in CreateSink and released in DetachSink. It stays
        /// null if CreateSink could not make the connection.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The string is the control's class ID without braces. AxHost uses it to create the COM
        /// object, so it must match the Clsid attribute above.
        /// </summary>
        public AxFvxBlob() : 
                base("e9480d2e-9624-11d5-8e38-00024404787b")
        {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control.
            // Because AboutBox throws while ocx is null, invoking it before attachment raises
            // InvalidActiveXStateException.
            this.SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// DispId 6 matches the dispatch id of this property on the COM side. Hidden keeps the
        /// designer from writing the value into generated initialization code, so a value picked in
        /// the designer is not persisted that way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FVXCOMBLOBLib.WINDOW_TOUCH_TYPE WindowTouch
        {
            get
            {
                // Guard shared by every member: with no attached control there is nothing to
                // forward to. The exception names the member and whether it was a property get, a
                // property set or a method call, which tells the caller where the early access
                // happened.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WindowTouch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value comes straight from the control. The wrapper keeps no cached copy, so
                // each read is a separate COM call.
                return this.ocx.WindowTouch;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WindowTouch", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The assignment is forwarded unchanged; any range check on the enum value
                // happens, if at all, inside the control.
                this.ocx.WindowTouch = value;
            }
        }
        
        /// <summary>
        /// DispId 7, following the same hidden-from-serialization pattern as WindowTouch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FVXCOMBLOBLib.COLOR_TYPE Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Color", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Color;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Color", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = value;
            }
        }
        
        /// <summary>
        /// DispId 8, with the same guard-then-forward pattern for both get and set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual FVXCOMBLOBLib.ARRANGE_TYPE Arrange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Arrange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Arrange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Arrange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Arrange = value;
            }
        }
        
        /// <summary>
        /// DispId 9. The property keeps the lowercase name it has on the COM interface, so callers
        /// must write angle, not Angle.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual double angle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("angle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.angle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("angle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The double is forwarded as is; this wrapper enforces no unit or range.
                this.ocx.angle = value;
            }
        }
        
        /// <summary>
        /// MinSize and MaxSize (DispIds 10 and 11) have separate setters, so the wrapper does not
        /// check that MinSize stays at or below MaxSize. Each assignment reaches the control on its
        /// own.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int MinSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MinSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinSize = value;
            }
        }
        
        /// <summary>
        /// Paired with MinSize above; setting both still takes two independent COM calls, and the
        /// order of those calls is left to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int MaxSize
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MaxSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxSize = value;
            }
        }
        
        /// <summary>
        /// InpArea_SX through InpArea_EY (DispIds 12 to 15) are four independent integers. Setting
        /// them one at a time means the control sees each intermediate combination, because the
        /// wrapper does not batch them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InpArea_SX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_SX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InpArea_SX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_SX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InpArea_SX = value;
            }
        }
        
        /// <summary>
        /// Second of the four area coordinates; it follows the same forwarding pattern as
        /// InpArea_SX.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InpArea_SY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_SY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InpArea_SY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_SY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InpArea_SY = value;
            }
        }
        
        /// <summary>
        /// Third of the four area coordinates. Nothing here relates it to InpArea_SX, so no
        /// ordering between start and end is enforced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InpArea_EX
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_EX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InpArea_EX;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_EX", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InpArea_EX = value;
            }
        }
        
        /// <summary>
        /// Last of the four area coordinates; like the others it is read from and written to the
        /// control on every access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int InpArea_EY
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_EY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InpArea_EY;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InpArea_EY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InpArea_EY = value;
            }
        }
        
        /// <summary>
        /// Reports a status code through an out parameter rather than a return value. The wrapper
        /// only forwards it, so the meaning of each code belongs to the control.
        /// </summary>
        public virtual void GetErrReport(out int errRep)
        {
            if ((this.ocx == null))
            {
                // Methods use the MethodInvoke kind, which separates them from property gets and
                // sets in the exception.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrReport", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetErrReport(out errRep);
        }
        
        /// <summary>
        /// The object goes to COM as is, with no type check here, so a mismatched argument fails
        /// inside the control call.
        /// </summary>
        public virtual void SetInspectArea(object pIData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetInspectArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetInspectArea(pIData);
        }
        
        /// <summary>
        /// The object is taken by value, not as out, so the caller must supply an existing object.
        /// Data can come back only by the control writing into that object.
        /// </summary>
        public virtual void GetInspectArea(object pIData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetInspectArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetInspectArea(pIData);
        }

        /// <summary>
        /// Runs the control's processing on the supplied image object and returns a count through
        /// nCount. The wrapper does not check any later indexNo against this count, so an index
        /// outside it is passed on unchanged.
        /// </summary>
        public virtual void Execute(object pIFvxImage, out int nCount)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Execute", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Execute(pIFvxImage, out nCount);
        }
        
        /// <summary>
        /// Fills the caller-supplied pIResult for entry indexNo. As with GetInspectArea, the object
        /// must already exist before the call.
        /// </summary>
        public virtual void GetResult(int indexNo, object pIResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResult(indexNo, pIResult);
        }
        
        /// <summary>
        /// Asks the control to show its own property page; like every other call, it needs an
        /// attached control.
        /// </summary>
        public virtual void ShowPropertyPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowPropertyPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowPropertyPage();
        }
        
        /// <summary>
        /// Shorthand overload: it calls the same COM method with BLOB_VECTOR_OFF as the last
        /// argument. Calling it is the same as calling the four-argument form with that value.
        /// </summary>
        public virtual void GetResultPeriphry(object pIFvxImage, int indexNo, object pIResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultPeriphry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultPeriphry(pIFvxImage, indexNo, pIResult, FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
        }
        
        /// <summary>
        /// Full form of the call; sType is passed through without validation.
        /// </summary>
        public virtual void GetResultPeriphry(object pIFvxImage, int indexNo, object pIResult, FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultPeriphry", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultPeriphry(pIFvxImage, indexNo, pIResult, sType);
        }
        
        /// <summary>
        /// Also the target of the delegate registered in the constructor, so the host's about-box
        /// request and direct calls share this guard.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Same calling pattern as GetResult, but it reaches a separate COM method, GetResult2. The
        /// wrapper does not treat the two as interchangeable.
        /// </summary>
        public virtual void GetResult2(int indexNo, object pIResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResult2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResult2(indexNo, pIResult);
        }
        
        /// <summary>
        /// The control's return value passes back unchanged through a local, with no conversion or
        /// caching. The same holds for every int-returning method below.
        /// </summary>
        public virtual int GetResultArea(int indexNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultArea", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResultArea(indexNo);
            return returnValue;
        }
        
        public virtual int GetResultPerim(int indexNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultPerim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResultPerim(indexNo);
            return returnValue;
        }
        
        /// <summary>
        /// pRect here, and point, ellipse and rect in the methods below, are caller-supplied
        /// objects passed by value. Each must be created before the call so the control has
        /// something to write into.
        /// </summary>
        public virtual void GetResultMinMax(int indexNo, object pRect)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultMinMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultMinMax(indexNo, pRect);
        }
        
        public virtual int GetResultHoleNum(int indexNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultHoleNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetResultHoleNum(indexNo);
            return returnValue;
        }
        
        public virtual void GetResultCenterOfGravity(int indexNo, object point)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultCenterOfGravity", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultCenterOfGravity(indexNo, point);
        }
        
        /// <summary>
        /// Returns five values through out parameters in one COM call, so all five come from the
        /// same query rather than from separate calls.
        /// </summary>
        public virtual void GetResultMoment(int indexNo, out double momentX, out double momentY, out double momentXY, out double momentX2, out double momentY2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultMoment", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultMoment(indexNo, out momentX, out momentY, out momentXY, out momentX2, out momentY2);
        }
        
        public virtual void GetResultEllipse(int indexNo, object ellipse)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultEllipse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultEllipse(indexNo, ellipse);
        }
        
        /// <summary>
        /// Like GetResultMoment, this returns five outputs from one call: two integer areas and
        /// three doubles.
        /// </summary>
        public virtual void GetResultHoleAreaDist(int indexNo, out int holeArea, out int totalArea, out double holeDistAve, out double holeDistMax, out double holeDistMin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultHoleAreaDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultHoleAreaDist(indexNo, out holeArea, out totalArea, out holeDistAve, out holeDistMax, out holeDistMin);
        }
        
        public virtual void GetResultBoundingRectangle(int indexNo, object rect)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultBoundingRectangle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultBoundingRectangle(indexNo, rect);
        }
        
        /// <summary>
        /// Four outputs from a single call: one integer count and three doubles.
        /// </summary>
        public virtual void GetResultAbutBlob(int indexNo, out int abutBlobNum, out double abutBlobDistAve, out double abutBlobDistMax, out double abutBlobDistMin)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultAbutBlob", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultAbutBlob(indexNo, out abutBlobNum, out abutBlobDistAve, out abutBlobDistMax, out abutBlobDistMin);
        }
        
        /// <summary>
        /// This method and the two after it take nBlobNo rather than indexNo. The wrapper does no
        /// conversion between the two kinds of number, so callers must pass whatever form the
        /// control expects.
        /// </summary>
        public virtual int GetParentFromBlobNo(int nBlobNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetParentFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetParentFromBlobNo(nBlobNo);
            return returnValue;
        }
        
        public virtual int GetChildFromBlobNo(int nBlobNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetChildFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetChildFromBlobNo(nBlobNo);
            return returnValue;
        }
        
        public virtual int GetSiblingFromBlobNo(int nBlobNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSiblingFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetSiblingFromBlobNo(nBlobNo);
            return returnValue;
        }
        
        /// <summary>
        /// The result is returned as is; the wrapper keeps no table relating indexNo values to the
        /// numbers it returns.
        /// </summary>
        public virtual int GetBlobNo(int indexNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int returnValue = this.ocx.GetBlobNo(indexNo);
            return returnValue;
        }
        
        /// <summary>
        /// Keyed by nBlobNo, unlike GetResult, which takes indexNo; pResult must be an existing
        /// object, as with the other result fillers.
        /// </summary>
        public virtual void GetResultFromBlobNo(int nBlobNo, object pResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultFromBlobNo(nBlobNo, pResult);
        }
        
        /// <summary>
        /// Passes the image object, the number and the color straight to the control. nColor uses
        /// the same COLOR_TYPE enum as the Color property.
        /// </summary>
        public virtual void BlobPaintFromBlobNo(object pImage, int nBlobNo, FVXCOMBLOBLib.COLOR_TYPE nColor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BlobPaintFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.BlobPaintFromBlobNo(pImage, nBlobNo, nColor);
        }
        
        /// <summary>
        /// Supplies the same default as the other three-argument overload: BLOB_VECTOR_OFF for
        /// sType.
        /// </summary>
        public virtual void GetResultPeriphryFromBlobNo(object pIFvxImage, int nBlobNo, object pIResult)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultPeriphryFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultPeriphryFromBlobNo(pIFvxImage, nBlobNo, pIResult, FVXCOMBLOBLib.BLOB_VECTOR_TYPE.BLOB_VECTOR_OFF);
        }
        
        /// <summary>
        /// Full form of the call; sType goes through unchecked, as in GetResultPeriphry.
        /// </summary>
        public virtual void GetResultPeriphryFromBlobNo(object pIFvxImage, int nBlobNo, object pIResult, FVXCOMBLOBLib.BLOB_VECTOR_TYPE sType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetResultPeriphryFromBlobNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetResultPeriphryFromBlobNo(pIFvxImage, nBlobNo, pIResult, sType);
        }
        
        /// <summary>
        /// Same signature as Execute but calls a different COM method, ExecuteHrms. The wrapper
        /// handles the two alike apart from which method it invokes.
        /// </summary>
        public virtual void ExecuteHrms(object pIFvxImage, out int nCount)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ExecuteHrms", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ExecuteHrms(pIFvxImage, out nCount);
        }
        
        /// <summary>
        /// AxHost calls this to hook the control's events. It reads ocx, so it relies on
        /// AttachInterfaces having already set that field.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is created first because the cookie constructor needs the sink
                // object it will register.
                this.eventMulticaster = new AxFvxBlobEventMulticaster(this);
                // Connects the sink to the control's _IFvxBlobEvents connection point. If ocx is
                // null or the control lacks that connection point, the constructor throws and the
                // catch below discards the exception. In that case cookie keeps its previous
                // value, while eventMulticaster is already set.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FVXCOMBLOBLib._IFvxBlobEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when the event connection is torn down.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Releases the registration made in CreateSink. If cookie is null because
                // CreateSink failed, the resulting exception is caught and discarded, so detaching
                // never throws from here.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// selects the IFvxBlob6 interface from it.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the object does not support IFvxBlob6, the cast throws and the catch leaves
                // ocx null. Every wrapper member then throws InvalidActiveXStateException.
                this.ocx = ((FVXCOMBLOBLib.IFvxBlob6)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented event interface, not a class
    /// interface built from this type's public members. The class implements _IFvxBlobEvents with
    /// no members and still compiles, so that interface declares no methods for it to forward.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFvxBlobEventMulticaster : FVXCOMBLOBLib._IFvxBlobEvents
    {
        
        /// <summary>
        /// Back-reference to the hosting control, set once by the constructor.
        /// </summary>
        private AxFvxBlob parent;
        
        /// <summary>
        /// Built by CreateSink, which passes the host itself as parent.
        /// </summary>
        public AxFvxBlobEventMulticaster(AxFvxBlob parent)
        {
            this.parent = parent;
        }
    }
}
