/*
 * Wraps a native COM ActiveX image-viewer control in a managed class. The class has no method
 * bodies, so every method below is carried out by the native object. Creating an instance
 * activates the coclass named by the Guid attribute. Each call passes through its DispId, with
 * strings sent as BSTRs, colors as 32-bit OLE_COLOR values, and most counts and indices as 16-bit
 * shorts. The methods fall into groups that share parameter shapes: loading and saving, TIF page
 * lists, pixel filters, shape drawing with matching ClearDraw calls, OCR, barcode reading and
 * writing, and DICOM. The class holds no managed fields, so parameterless getters such as
 * GetTotalPage or OCRGetRecognizedText can only report state that the native object kept from
 * earlier calls on the same instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using stdole;

namespace SCRIBBLELib
{
    /// <summary>
    /// ComImport together with the Guid makes `new ImageViewerClass()` create the native object
    /// from that class identifier instead of running managed code. ClassInterface None means no
    /// automatic class interface is generated, so late-bound callers reach members only through the
    /// implemented interfaces. FCanCreate and FControl mark the coclass as creatable and as a
    /// control. The ComSourceInterfaces value is a null-separated list of event interface names,
    /// ended by the double null.
    /// </summary>
    [ComSourceInterfaces("SCRIBBLELib._DImageViewerEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("E589DA78-AD4C-4FC5-B6B9-9E47B110679E"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ImageViewerClass : _DImageViewer, ImageViewer, _DImageViewerEvents_Event
    {
        /// <summary>
        /// Every member shares this attribute pattern. InternalCall with no body tells the runtime
        /// to forward the call to the native object. PreserveSig marks the declared signature as
        /// the native one, with no HRESULT rewriting, so the short and bool returns on later
        /// members are the values to inspect.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        public virtual extern void Rotate90();
        /// <summary>
        /// Both strings are marshaled as BSTRs, and the output format travels as its own string,
        /// separate from the file name. A null C# string arrives as a null BSTR, not as an empty
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern short Save([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// The scroll getters return shorts of the same type that SetScrollBarPos takes. A position
        /// can therefore be saved and restored with `SetScrollBarPos(GetHorzScrollBarPos(),
        /// GetVertScrollBarPos())` and no casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        public virtual extern short GetHorzScrollBarPos();
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetVertScrollBarPos();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        public virtual extern void SetScrollBarPos(short x, short y);
        /// <summary>
        /// In COM interop a bool parameter is marshaled as a VARIANT_BOOL by default, so true
        /// crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        public virtual extern short PrintImage(bool bShow);
        /// <summary>
        /// OLE_COLOR is a 32-bit value with the red byte lowest. Red 255, green 128, blue 0 gives
        /// 0x000080FF. A high byte of 0x80 selects a system color index instead of an RGB value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        public virtual extern void SetBackgroundColor([ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Redraw();
        /// <summary>
        /// The page number is a short, so it holds at most 32767. An int page needs an explicit
        /// cast, and in an unchecked context 40000 wraps to -25536. GetTotalPage returns the same
        /// short type, so its result can bound a page loop directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        public virtual extern short LoadMultiPage([MarshalAs(UnmanagedType.BStr)] string strFileName, short iPage);
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetTotalPage();
        /// <summary>
        /// Width and height are shorts here, while the drawing and selection members further down
        /// use int rectangles. Passing those values in requires a narrowing cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        public virtual extern short SaveBySize([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iUserWidth, short iUserHeight);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Rotate180();
        /// <summary>
        /// The return is marshaled as the StdPicture interface. ImportFromPictureBox takes the same
        /// interface type, so a picture obtained here can be handed back to that method, or to
        /// another instance of the control.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern StdPicture Copy2PictureBox();
        /// <summary>
        /// The handle comes back as a 32-bit int. This is the same type that DeleteBitmapHandle and
        /// DrawImageHBITMAP accept, so the value can be passed straight to either of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        public virtual extern int Copy2HBITMAP();
        /// <summary>
        /// The bool result is a VARIANT_BOOL converted by the marshaler, and it is the only outcome
        /// this call reports.
        /// </summary>
        [DispId(0x57), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Copy2Clipboard();
        [DispId(0x58), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short PrintImage2Printer([MarshalAs(UnmanagedType.BStr)] string strPrintName);
        /// <summary>
        /// AddTIF, SaveTIF, GetTIFCount, GetTIFFileName, RemoveTIF and RemoveAllTIF share one list
        /// kept in the native object. The count and every index are shorts, which caps any index a
        /// caller can express at 32767. GetTIFFileName returns a BSTR that comes back as a managed
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        public virtual extern bool AddTIF([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(90), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SaveTIF([MarshalAs(UnmanagedType.BStr)] string strFileName);
        [DispId(0x5b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetTIFCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTIFFileName(short iIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        public virtual extern bool RemoveTIF(short iIndex);
        [DispId(0x5e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RemoveAllTIF();
        /// <summary>
        /// Unlike Save, this call names both its input and its output as paths. It returns a short
        /// code rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f)]
        public virtual extern short Image2PDF([MarshalAs(UnmanagedType.BStr)] string strSourceFile, [MarshalAs(UnmanagedType.BStr)] string strPDFFile);
        [DispId(0x60), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Rotate270();
        /// <summary>
        /// Rotate takes a single short. RotateAt, further down, takes a double angle plus separate
        /// color components, so the two differ in how they are called and not only in name.
        /// </summary>
        [DispId(0x61), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Rotate(short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62)]
        public virtual extern bool PasteFromClipboard();
        /// <summary>
        /// Only the brush style is a short. Its two colors are OLE_COLOR values in the same
        /// 0x00BBGGRR layout shown for SetBackgroundColor.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)]
        public virtual extern void SetHashBrushValue(short iBrushStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
        public virtual extern void SetOutlineTextBackColor([ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        [DispId(0x65), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetOutlineTextBorderColor([ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [DispId(0x66), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr)] string strImage);
        /// <summary>
        /// ReadBinary and WriteBinary take any object marshaled as an IUnknown pointer. The
        /// signature does not fix which interface the control expects behind that pointer, so a
        /// wrong object compiles and fails only at run time.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ReadBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [DispId(0x68), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool WriteBinary([MarshalAs(UnmanagedType.IUnknown)] object pField);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        public virtual extern void ImportFromPictureBox([MarshalAs(UnmanagedType.Interface)] StdPicture pic);
        [DispId(0x6a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddBorder(short iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        [DispId(0x6b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddGradientBorder(short iBorderWidth, [ComAliasName("stdole.OLE_COLOR")] uint clrColor1, [ComAliasName("stdole.OLE_COLOR")] uint clrColor2, short iGradientMode);
        /// <summary>
        /// Position here is given in shorts, while the shape-drawing members use int coordinates.
        /// clrTranColor is an OLE_COLOR, and the alpha value is a short rather than a byte, so the
        /// type does not limit its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        public virtual extern void DrawImage(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strImageFile, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        /// <summary>
        /// GetExifTagsCount, GetExifTagsName and GetExifTagsValue share a short index. The name and
        /// value at the same index belong together and are read with two separate calls.
        /// </summary>
        [DispId(0x6d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short GetExifTagsCount();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExifTagsName(short index);
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExifTagsValue(short index);
        [DispId(0x70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InvertColor();
        /// <summary>
        /// Both the tag name and its value travel as BSTRs, and the bool result is the only outcome
        /// reported.
        /// </summary>
        [DispId(0x71), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetExifStringValue([MarshalAs(UnmanagedType.BStr)] string strTagName, [MarshalAs(UnmanagedType.BStr)] string strValue);
        /// <summary>
        /// Brightness, Hue and Ligthness take one short per red, green and blue channel. Contrast,
        /// Saturation and the filters below take a single short instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        public virtual extern void Brightness(short iRed, short iGreen, short iBlue);
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Contrast(short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        public virtual extern void Saturation(short iValue);
        [DispId(0x75), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Hue(short iRed, short iGreen, short iBlue);
        /// <summary>
        /// Gamma is the only adjustment here that takes a double. An int or short argument converts
        /// to it implicitly, with no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        public virtual extern void Gamma(double iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        public virtual extern void Ligthness(short iRed, short iGreen, short iBlue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
        public virtual extern void DeSaturation();
        /// <summary>
        /// These filter methods return void. Unlike the short and bool members, nothing in their
        /// signatures tells the caller whether the call succeeded.
        /// </summary>
        [DispId(0x79), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Sharpen();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        public virtual extern void AntiNoise(short iValue);
        [DispId(0x7b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Diffuse(short iValue);
        [DispId(0x7c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Emboss(short iValue, short iDirection);
        [DispId(0x7d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Mosaic(short iType, short iValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        public virtual extern void Monochrome(short iBrightness, [ComAliasName("stdole.OLE_COLOR")] uint clrColor1, [ComAliasName("stdole.OLE_COLOR")] uint clrColor2);
        /// <summary>
        /// FocalBW takes four shorts: two radii, then an x and y position. All must fit in the
        /// 16-bit range, unlike the int coordinates of the selection and drawing members.
        /// </summary>
        [DispId(0x7f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void FocalBW(short iRadius1, short iRadius2, short iX, short iY);
        [DispId(0x80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SharpenEdge(short iValue);
        [DispId(0x81), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Twirl(short iDegress);
        [DispId(130), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Noise(short iValue, short iType);
        /// <summary>
        /// VScroll and HScroll each take one short code and return nothing. The resulting positions
        /// are read back through GetVertScrollBarPos and GetHorzScrollBarPos.
        /// </summary>
        [DispId(0x83), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VScroll(short iSBCode);
        [DispId(0x84), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void HScroll(short iSBCode);
        /// <summary>
        /// The thumbnail size uses shorts, and the fill color is an OLE_COLOR. The short result
        /// follows the same return style as Save and SaveBySize.
        /// </summary>
        [DispId(0x85), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short CreateThumbnail([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iThumbnailWidth, short iThumbnailHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        /// <summary>
        /// The stream object is marshaled as a bare IUnknown pointer, as with ReadBinary. The bool
        /// result is the only sign of success.
        /// </summary>
        [DispId(0x86), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromStream([MarshalAs(UnmanagedType.IUnknown)] object pStream);
        /// <summary>
        /// The URL travels as a BSTR, and the page number is a short, as in LoadMultiPage.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        public virtual extern bool LoadImageFromURL([MarshalAs(UnmanagedType.BStr)] string strURL, short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        public virtual extern void ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        public virtual extern void ZoomOut();
        /// <summary>
        /// The four ints are passed by reference, so C# requires the caller to initialize them
        /// first, and the native side writes the rectangle into them. They have the same left, top,
        /// width, height shape that DrawSelectionRect, OCRSetRect and BarCodeReadByZone take, so
        /// the values can be passed on unchanged.
        /// </summary>
        [DispId(0x8a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void GetSelectionRect(ref int iLeft, ref int iTop, ref int iWidth, ref int iHeight);
        /// <summary>
        /// Crop reports with a bool. Crop2ImageFile reports with a short code, and Crop2HBITMAP
        /// returns an int handle of the type DeleteBitmapHandle takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        public virtual extern bool Crop();
        [DispId(140), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short Crop2ImageFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        public virtual extern int Crop2HBITMAP();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        public virtual extern bool Crop2Clipboard();
        /// <summary>
        /// TIFDeletePage, TIFMerge, TIFSplit, TIFAddPage and TIFSwap identify their inputs and
        /// outputs by file path, with short page numbers. Their signatures do not involve the TIF
        /// list managed by AddTIF and RemoveTIF.
        /// </summary>
        [DispId(0x8f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TIFDeletePage([MarshalAs(UnmanagedType.BStr)] string strFileName, short iPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        public virtual extern bool TIFMerge([MarshalAs(UnmanagedType.BStr)] string strTIFFile1, [MarshalAs(UnmanagedType.BStr)] string strTIFFile2, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        public virtual extern bool TIFSplit([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iStartFromPageNo, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile1, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        public virtual extern bool TIFAddPage([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iInsertAtPageNo, [MarshalAs(UnmanagedType.BStr)] string strAppendTIFFile);
        [DispId(0x93), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool TIFSwap([MarshalAs(UnmanagedType.BStr)] string strSourceTIFFile, short iPage1, short iPage2);
        /// <summary>
        /// The bool is marshaled as a VARIANT_BOOL, so true crosses as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        public virtual extern void ResetDefaultImage(bool bReDraw);
        [DispId(0x95), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool BackupCurrentImage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        public virtual extern void ClearSelectionRect();
        [DispId(0x97), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawSelectionRect(int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// Struct marshaling sends the object as a VARIANT. A byte[] passed here crosses as a
        /// SAFEARRAY of unsigned bytes, so a byte[] should be passed directly rather than some
        /// other collection type.
        /// </summary>
        [DispId(0x98), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromByteArray([MarshalAs(UnmanagedType.Struct)] object pBuffer);
        /// <summary>
        /// GetScaleX and GetScaleY are the only double-returning getters besides
        /// BlankPageGetConfidence.
        /// </summary>
        [DispId(0x99), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetScaleX();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        public virtual extern double GetScaleY();
        /// <summary>
        /// Each per-character OCR getter takes the same int index, and OCRGetRecognizedCharCount
        /// returns an int of that type. Unlike the short TIF and Exif indices, a loop over
        /// recognized characters needs no cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9b)]
        public virtual extern int OCRGetRecognizedCharBottom(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        public virtual extern int OCRGetRecognizedCharCode(int iCharIndex);
        [DispId(0x9d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OCRGetRecognizedCharConfidence(int iCharIndex);
        [DispId(0x9e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OCRGetRecognizedCharCount();
        [DispId(0x9f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OCRGetRecognizedCharLeft(int iCharIndex);
        [DispId(160), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OCRGetRecognizedCharLine(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        public virtual extern int OCRGetRecognizedCharRight(int iCharIndex);
        [DispId(0xa2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int OCRGetRecognizedCharSpaces(int iCharIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        public virtual extern int OCRGetRecognizedCharTop(int iCharIndex);
        /// <summary>
        /// A null BSTR returned here becomes a null managed string, so callers should allow for
        /// null as well as empty text.
        /// </summary>
        [DispId(0xa4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OCRGetRecognizedText();
        [DispId(0xa5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OCRIsRecognizing();
        [DispId(0xa6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr)] string strTextFile);
        /// <summary>
        /// OCRSetRect takes the same four-int rectangle as GetSelectionRect, so a user selection
        /// can be passed into it unchanged.
        /// </summary>
        [DispId(0xa7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        /// <summary>
        /// The dictionary type is a short, and its path is a BSTR. The short result follows the
        /// same return style as the file operations.
        /// </summary>
        [DispId(0xa8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(0xa9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OCRStopScan();
        /// <summary>
        /// The ConvertTo methods take no arguments and return void, so the target pixel format is
        /// chosen only by which method is called.
        /// </summary>
        [DispId(170), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo16bppRGB555();
        /// <summary>
        /// Both searchable-PDF calls take the same output path, dictionary type and path as
        /// OCRStartScan, and both return a short code.
        /// </summary>
        [DispId(0xab), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [DispId(0xac), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short OCR2SearchablePDF([MarshalAs(UnmanagedType.BStr)] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr)] string strDictionaryPath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xad)]
        public virtual extern void ConvertTo16bppRGB565();
        [DispId(0xae), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo1bpp();
        [DispId(0xaf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo24bpp();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb0)]
        public virtual extern void ConvertTo32bpp();
        [DispId(0xb1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo32bppARGB();
        [DispId(0xb2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo4bpp();
        [DispId(0xb3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo8bpp();
        [DispId(180), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ConvertTo8bppGrayScale();
        /// <summary>
        /// This call reads from one path and writes to another. The page number and bit depth are
        /// both shorts.
        /// </summary>
        [DispId(0xb5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short ExportTIF([MarshalAs(UnmanagedType.BStr)] string strInputFile, [MarshalAs(UnmanagedType.BStr)] string strOutputFile, [MarshalAs(UnmanagedType.BStr)] string strFileType, short iPageNo, short iBpp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        public virtual extern void Median(short iSize);
        [DispId(0xb7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Blur();
        /// <summary>
        /// DrawPageOnly takes a short page. ClearDrawPageOnly takes nothing, so only one setting
        /// can be cleared, not one per page.
        /// </summary>
        [DispId(0xb8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawPageOnly(short iPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb9)]
        public virtual extern void ClearDrawPageOnly();
        [DispId(0xba), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetType(short iIndex);
        /// <summary>
        /// BarCodeReadFullPage and BarCodeReadByZone return shorts. BarCodeGetType, BarCodeGetValue
        /// and BarCodeGetScore take a short index, so all four index-based calls share one type.
        /// </summary>
        [DispId(0xbb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short BarCodeReadFullPage();
        [DispId(0xbc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetValue(short iIndex);
        /// <summary>
        /// The zone is the same four-int rectangle shape as GetSelectionRect, even though the
        /// result and the later index are shorts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbd)]
        public virtual extern short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);
        [DispId(190), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short BarCodeGetScore(short iIndex);
        [DispId(0xbf), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearRotateMultiPageOnly();
        /// <summary>
        /// ROTATE_TYPE is an enum, which is marshaled as its underlying integer.
        /// RotateMultiPageOnly adds a short page before the same enum, and ClearRotateMultiPageOnly
        /// takes no page.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc0)]
        public virtual extern void RotateMultiPage(ROTATE_TYPE iRotateType);
        [DispId(0xc1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RotateMultiPageOnly(short iPage, ROTATE_TYPE iRotateType);
        [DispId(0xc2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short TIFGetCompressionInfo([MarshalAs(UnmanagedType.BStr)] string strSourceTIF);
        /// <summary>
        /// The file list travels as one BSTR, with its separator passed as a separate BSTR, and the
        /// result is a short rather than the bool of the two-file TIFMerge.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc3)]
        public virtual extern short TIFMergeMultiFiles([MarshalAs(UnmanagedType.BStr)] string strTIFFFileList, [MarshalAs(UnmanagedType.BStr)] string strOutputTIFFile, [MarshalAs(UnmanagedType.BStr)] string strDelimit);
        /// <summary>
        /// The angle is a double. The background color is given as three shorts rather than an
        /// OLE_COLOR, unlike almost every other color parameter in this class.
        /// </summary>
        [DispId(0xc4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void RotateAt(double iAngle, short iBgRedColor, short iBgGreenColor, short iBgBlueColor);
        /// <summary>
        /// The start and end pages are shorts, and the output goes to a directory path rather than
        /// a single file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5)]
        public virtual extern bool TIFExportPages([MarshalAs(UnmanagedType.BStr)] string strSourceTIF, short iStartPage, short iEndPage, [MarshalAs(UnmanagedType.BStr)] string strOutputDir);
        /// <summary>
        /// Each of the ten shape kinds drawn below has a parameterless ClearDraw counterpart in
        /// this block. A clear call therefore carries no coordinates and cannot select a single
        /// drawn shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc6)]
        public virtual extern void ClearDrawArc();
        [DispId(0xc7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearDrawBezier();
        [DispId(200), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearDrawEllipse();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void ClearDrawFillEllipse();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        public virtual extern void ClearDrawFillPie();
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearDrawFillRectangle();
        [DispId(0xcc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ClearDrawLine();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcd)]
        public virtual extern void ClearDrawPie();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        public virtual extern void ClearDrawRectangle();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        public virtual extern void ClearDrawTexturedLine();
        /// <summary>
        /// The angles are doubles, and the rectangle, pen width, dash style and alpha are ints and
        /// shorts. bAntiAlias crosses as a VARIANT_BOOL, so true is sent as -1.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawArc(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        /// <summary>
        /// The four control points come as eight ints, in the order x then y for each point.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        public virtual extern void DrawBezier(int iLeft1, int iTop1, int iLeft2, int iTop2, int iLeft3, int iTop3, int iLeft4, int iTop4, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        public virtual extern void DrawEllipse(int iX, int iY, int iWidth, int iHeight, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern void DrawFillEllipse(int iX, int iY, int iWidth, int iHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        public virtual extern void DrawFillPie(int iLeft, int iTop, int iWidth, int iHeight, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(0xd5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawFillRectangle(int iLeft, int iTop, int iWidth, int iHeight, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        /// <summary>
        /// DrawImageEx extends DrawImage with a short width, height and interpolation mode, keeping
        /// its short positions and OLE_COLOR transparency.
        /// </summary>
        [DispId(0xd6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawImageEx(short iXPos, short iYPos, short iWidth, short iHeight, [MarshalAs(UnmanagedType.BStr)] string strImageFile, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue, short iInterpolationMode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        public virtual extern void DrawLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(0xd8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawPie(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, double iStartAngle, double iSweepAngle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(0xd9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawRectangle(int iLeft, int iTop, int iWidth, int iHeight, short iPenWidth, short iDashStyle, [ComAliasName("stdole.OLE_COLOR")] uint clrColor, short iAlpha, bool bAntiAlias);
        [DispId(0xda), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawTexturedLine(int iLeft1, int iTop1, int iLeft2, int iTop2, short iPenWidth, short iDashStyle, [MarshalAs(UnmanagedType.BStr)] string strTextureFilePath, short iAlpha, bool bAntiAlias);
        /// <summary>
        /// OCRScanTextAsync takes a single bool and returns nothing. OCRIsRecognizing is the bool
        /// getter in the same group.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void OCRScanTextAsync(bool bAsync);
        /// <summary>
        /// Position is given in shorts, as in DrawImage. Alignment is set by the separate
        /// DrawTextAlignment call rather than by a parameter here.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawText(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr)] string strText, bool bAntiAlias);
        [DispId(0xdd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawTextAlignment(short iAlignment);
        /// <summary>
        /// BlankPageGetConfidence returns a double of the same type that BlankPageIsBlank takes, so
        /// a value read from one can be passed to the other without conversion.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double BlankPageGetConfidence();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        public virtual extern bool BlankPageIsBlank(double iConfidence);
        /// <summary>
        /// The int parameter matches the handle type returned by Copy2HBITMAP, Crop2HBITMAP and
        /// BarCodeWriterSaveHBITMAP.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe0)]
        public virtual extern void DeleteBitmapHandle(int iBitmapHandle);
        [DispId(0xe1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DrawImageHBITMAP(short iXPos, short iYPos, int hBitmapHandle, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor, short iAlphaValue);
        /// <summary>
        /// The barcode writer is configured through void setters. Output comes from Preview, Save
        /// and SaveHBITMAP, and BarCodeWriterGetErrorMessage is the only member in this group that
        /// returns text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        public virtual extern void BarCodeWriterFitToRect(bool bFit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeWriterGetErrorMessage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe4)]
        public virtual extern void BarCodeWriterLeftTopPos(int iLeft, int iTop);
        [DispId(0xe5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short BarCodeWriterPreview();
        [DispId(230), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short BarCodeWriterSave([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strFileType);
        /// <summary>
        /// The result is an int handle of the type that DeleteBitmapHandle and DrawImageHBITMAP
        /// accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe7)]
        public virtual extern int BarCodeWriterSaveHBITMAP();
        [DispId(0xe8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void BarCodeWriterSetFontSize(short iFontSize);
        [DispId(0xe9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void BarCodeWriterSetHeight(int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xea)]
        public virtual extern void BarCodeWriterSetOutputArea(int iWidth, int iHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        public virtual extern void BarCodeWriterSetStandard(short iIndex);
        [DispId(0xec), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void BarCodeWriterSetValue([MarshalAs(UnmanagedType.BStr)] string strValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        public virtual extern void BarCodeWriterShowCheckDigit(bool bShow);
        [DispId(0xee), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void BarCodeWriterShowText(bool bShow);
        /// <summary>
        /// DICOM counts and the display interval are ints, while frame indices and
        /// DICOMGetTotalPage use shorts. Mixing values between them needs explicit narrowing casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xef)]
        public virtual extern bool DICOMDisplayAllFrame(int iElapse);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(240)]
        public virtual extern bool DICOMDisplayAllFrameStartFrom(short iStartFrameIndex, int iElapse);
        [DispId(0xf1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool DICOMDisplayFrame(short iFrameIndex);
        [DispId(0xf2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DICOMGetTagsCount();
        /// <summary>
        /// Tags are indexed on two levels. DICOMGetTagsSubItemCount gives the number of sub-items
        /// for a tag index, and the sub-item name and value getters both take that tag index and a
        /// sub-item index.
        /// </summary>
        [DispId(0xf3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DICOMGetTagsName(int iIndex);
        [DispId(0xf4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int DICOMGetTagsSubItemCount(int iIndex);
        [DispId(0xf5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DICOMGetTagsSubItemName(int iIndex, int iSubItemIndex);
        [DispId(0xf6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string DICOMGetTagsSubItemValue(int iIndex, int iSubItemIndex);
        [DispId(0xf7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern short DICOMGetTotalPage();
        /// <summary>
        /// The file name travels as a BSTR, and the bool result is the only outcome reported.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf8)]
        public virtual extern bool DICOMLoadImage([MarshalAs(UnmanagedType.BStr)] string strFileName);
    }
}
