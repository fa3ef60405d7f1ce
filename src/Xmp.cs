/*
 * Wraps a native XMP metadata object that is held through an opaque handle, and forwards each
 * property and method to a matching entry point in the chilkatDnNative library through P/Invoke.
 * The handle in m_pObj is either created by the parameterless constructor or adopted from a
 * caller. It is passed as the first argument of each native call, and disposeUnmanaged releases it
 * once, whether disposal is started explicitly or by the finalizer. Methods that take an Xml or
 * StringArray argument pass that wrapper's handle, or IntPtr.Zero when the argument is null.
 * Native results come back in three forms: ints mapped to bool, string pointers converted by
 * ckFromUni, or new handles wrapped in fresh Xml or StringArray objects that own them. Embedded
 * blocks are addressed by an integer index, and NumEmbedded reports their count.
 */
using System;
using System.Runtime.InteropServices;

namespace Chilkat {


    /// <summary>
    /// Derives from CkObject, which declares the disposeUnmanaged method overridden below. This
    /// class also uses CkObject's helpers ckFromUni, newCkByteData, ckToBytes and disposeCkByteData
    /// to turn native strings and byte buffers into managed values.
    /// </summary>
    public class Xmp : CkObject
    {
	    /// <summary>
	    /// True while this wrapper still owns m_pObj and must release it. It is cleared before the
	    /// native dispose call, so a second disposeUnmanaged finds it false and returns without
	    /// releasing the handle again. That second call could come from the finalizer after an
	    /// explicit dispose.
	    /// </summary>
	    bool m_needDisposal;
	    /// <summary>
	    /// Opaque native handle, passed as the first argument to every native call in this class.
	    /// It is set to IntPtr.Zero once released, so any call made after disposal passes a zero
	    /// handle to the native side.
	    /// </summary>
	    IntPtr m_pObj;

        /// <summary>
        /// Native constructor that returns the handle of a new XMP object. The constructor below
        /// stores the result and marks it owned, so this wrapper is responsible for releasing it.
        /// </summary>
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_CreateW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_CreateW();
        public Xmp()
        {
            m_pObj = CkXmpU_CreateW();
            m_needDisposal = true;
        }

        /// <summary>
        /// Adopts an existing native handle and marks it owned, so disposing this wrapper also
        /// releases p. The methods below that return Xml or StringArray use this same adopting
        /// pattern on their own classes. A handle given here must therefore not be released by any
        /// other wrapper as well, or it would be freed twice.
        /// </summary>
        public Xmp(IntPtr p)
        {
            m_pObj = p;
            m_needDisposal = true;
        }


        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_DisposeW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_DisposeW(IntPtr pObj);
        /// <summary>
        /// Releases the native object at most once. The ownership flag is cleared and m_pObj is
        /// zeroed before the native release runs, so any later call finds m_needDisposal false and
        /// does nothing.
        /// </summary>
        protected override void disposeUnmanaged()
        {
            if (m_needDisposal) {
                m_needDisposal = false;
                // The handle is copied to a local first so that the field can be zeroed before the
                // release. This way m_pObj never holds a handle that the native dispose call has
                // already freed.
                IntPtr tmp = m_pObj;
                m_pObj = System.IntPtr.Zero;

                CkXmpU_DisposeW(tmp);
            }
        }

        /// <summary>
        /// Fallback for wrappers that were never disposed explicitly. It runs the same one-time
        /// release and does nothing if disposal has already happened.
        /// </summary>
        ~Xmp()
        {
            disposeUnmanaged();
        }

        /// <summary>
        /// Exposes the raw handle so that other wrappers can pass this object into their own native
        /// calls, as this class does with Xml.getImpl and StringArray.getImpl. The handle stays
        /// owned by this wrapper and becomes IntPtr.Zero after disposal.
        /// </summary>
        public IntPtr getImpl()
        {
            return m_pObj;
        }

	// ----------------------------
	// Property: DebugLogFilePath
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_debugLogFilePathW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_debugLogFilePathW(IntPtr pObj);
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_putDebugLogFilePathW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_putDebugLogFilePathW(IntPtr pObj, string newVal);

        /// <summary>
        /// String setting stored on the native object. The getter converts the returned native
        /// string pointer with ckFromUni. The setter marshals value as a UTF-16 string because the
        /// import declares CharSet.Unicode.
        /// </summary>
        public string DebugLogFilePath
        {
            get { 
                return ckFromUni(CkXmpU_debugLogFilePathW(m_pObj)); 
            }
            set { 
                CkXmpU_putDebugLogFilePathW(m_pObj, value); 
                 
            }
        }

	// ----------------------------
	// Property: LastErrorHtml
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_lastErrorHtmlW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_lastErrorHtmlW(IntPtr pObj);

        /// <summary>
        /// Read-only. Each read fetches a new string pointer from the native object and converts it
        /// with ckFromUni. LastErrorText and LastErrorXml below follow the same pattern against
        /// their own native getters.
        /// </summary>
        public string LastErrorHtml
        {
            get { 
                return ckFromUni(CkXmpU_lastErrorHtmlW(m_pObj)); 
            }
        }

	// ----------------------------
	// Property: LastErrorText
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_lastErrorTextW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_lastErrorTextW(IntPtr pObj);

        public string LastErrorText
        {
            get { 
                return ckFromUni(CkXmpU_lastErrorTextW(m_pObj)); 
            }
        }

	// ----------------------------
	// Property: LastErrorXml
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_lastErrorXmlW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_lastErrorXmlW(IntPtr pObj);

        public string LastErrorXml
        {
            get { 
                return ckFromUni(CkXmpU_lastErrorXmlW(m_pObj)); 
            }
        }

	// ----------------------------
	// Property: LastMethodSuccess
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getLastMethodSuccessW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_getLastMethodSuccessW(IntPtr pObj);
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_putLastMethodSuccessW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_putLastMethodSuccessW(IntPtr pObj, int newVal);

        /// <summary>
        /// Booleans cross the native boundary as ints. The getter treats any nonzero value as true
        /// and zero as false, and the setter sends 1 for true and 0 for false. StructInnerDescrip
        /// and VerboseLogging use the same mapping.
        /// </summary>
        public bool LastMethodSuccess
        {
            get { 
                return CkXmpU_getLastMethodSuccessW(m_pObj) != 0 ? true : false ; 
            }
            set { 
                CkXmpU_putLastMethodSuccessW(m_pObj, value == true ? 1 : 0); 
                 
            }
        }

	// ----------------------------
	// Property: NumEmbedded
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getNumEmbeddedW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_getNumEmbeddedW(IntPtr pObj);

        /// <summary>
        /// Read-only int returned unchanged from the native object, and queried again on every
        /// access rather than cached.
        /// </summary>
        public Int32 NumEmbedded
        {
            get { 
                return CkXmpU_getNumEmbeddedW(m_pObj); 
            }
        }

	// ----------------------------
	// Property: StructInnerDescrip
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getStructInnerDescripW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_getStructInnerDescripW(IntPtr pObj);
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_putStructInnerDescripW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_putStructInnerDescripW(IntPtr pObj, int newVal);

        /// <summary>
        /// Boolean option held natively as an int, using the nonzero-is-true mapping. A write takes
        /// effect on the native object immediately.
        /// </summary>
        public bool StructInnerDescrip
        {
            get { 
                return CkXmpU_getStructInnerDescripW(m_pObj) != 0 ? true : false ; 
            }
            set { 
                CkXmpU_putStructInnerDescripW(m_pObj, value == true ? 1 : 0); 
                 
            }
        }

	// ----------------------------
	// Property: UncommonOptions
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_uncommonOptionsW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_uncommonOptionsW(IntPtr pObj);
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_putUncommonOptionsW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_putUncommonOptionsW(IntPtr pObj, string newVal);

        /// <summary>
        /// String option passed straight through to and from the native object. Reads are converted
        /// by ckFromUni, and writes are marshalled as UTF-16.
        /// </summary>
        public string UncommonOptions
        {
            get { 
                return ckFromUni(CkXmpU_uncommonOptionsW(m_pObj)); 
            }
            set { 
                CkXmpU_putUncommonOptionsW(m_pObj, value); 
                 
            }
        }

	// ----------------------------
	// Property: VerboseLogging
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getVerboseLoggingW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_getVerboseLoggingW(IntPtr pObj);
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_putVerboseLoggingW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_putVerboseLoggingW(IntPtr pObj, int newVal);

        /// <summary>
        /// Boolean option held natively as an int. Setting true sends 1 and setting false sends 0.
        /// </summary>
        public bool VerboseLogging
        {
            get { 
                return CkXmpU_getVerboseLoggingW(m_pObj) != 0 ? true : false ; 
            }
            set { 
                CkXmpU_putVerboseLoggingW(m_pObj, value == true ? 1 : 0); 
                 
            }
        }

	// ----------------------------
	// Property: Version
	// ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_versionW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_versionW(IntPtr pObj);

        /// <summary>
        /// Read-only string fetched from the native object on each access.
        /// </summary>
        public string Version
        {
            get { 
                return ckFromUni(CkXmpU_versionW(m_pObj)); 
            }
        }

        // ----------------------------
        // Method: AddArray
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AddArrayW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_AddArrayW(IntPtr pObj, IntPtr xml, string arrType, string propName, IntPtr values);

        /// <summary>
        /// A null xml or values argument is passed as IntPtr.Zero instead of throwing, which leaves
        /// the outcome to the native side. Any nonzero native return becomes true. The values array
        /// is passed by handle, so the native call reads its contents at the time of the call.
        /// </summary>
        public bool AddArray(Xml xml, string arrType, string propName, StringArray values)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_AddArrayW(m_pObj, xml == null ? System.IntPtr.Zero : xml.getImpl(), arrType, propName, values == null ? System.IntPtr.Zero : values.getImpl()) != 0 ? true : false;
        }


        // ----------------------------
        // Method: AddNsMapping
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AddNsMappingW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_AddNsMappingW(IntPtr pObj, string ns, string uri);

        /// <summary>
        /// Returns nothing. Whether the native side accepted the mapping is not reported through
        /// this wrapper's return value.
        /// </summary>
        public void AddNsMapping(string ns, string uri)
        {
            //  Invoke the native method and return the result..
             CkXmpU_AddNsMappingW(m_pObj, ns, uri);
        }


        // ----------------------------
        // Method: AddSimpleInt
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AddSimpleIntW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_AddSimpleIntW(IntPtr pObj, IntPtr iXml, string propName, int propVal);

        /// <summary>
        /// Follows the same conventions as AddArray: a null Xml becomes a zero handle and a nonzero
        /// return becomes true. propVal crosses the boundary as a 32-bit int.
        /// </summary>
        public bool AddSimpleInt(Xml iXml, string propName, int propVal)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_AddSimpleIntW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName, propVal) != 0 ? true : false;
        }


        // ----------------------------
        // Method: AddSimpleStr
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AddSimpleStrW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_AddSimpleStrW(IntPtr pObj, IntPtr iXml, string propName, string propVal);

        /// <summary>
        /// Same null-to-zero handle and nonzero-to-true conventions as AddSimpleInt. Here both
        /// propName and propVal are marshalled as UTF-16 strings.
        /// </summary>
        public bool AddSimpleStr(Xml iXml, string propName, string propVal)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_AddSimpleStrW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName, propVal) != 0 ? true : false;
        }


        // ----------------------------
        // Method: AddStructProp
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AddStructPropW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_AddStructPropW(IntPtr pObj, IntPtr iChilkatXml, string structName, string propName, string propValue);

        /// <summary>
        /// Passes the struct name, property name and value as three separate UTF-16 strings,
        /// together with the target Xml handle, which is zero when iChilkatXml is null.
        /// </summary>
        public bool AddStructProp(Xml iChilkatXml, string structName, string propName, string propValue)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_AddStructPropW(m_pObj, iChilkatXml == null ? System.IntPtr.Zero : iChilkatXml.getImpl(), structName, propName, propValue) != 0 ? true : false;
        }


        // ----------------------------
        // Method: Append
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_AppendW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_AppendW(IntPtr pObj, IntPtr iXml);

        /// <summary>
        /// Hands the Xml's handle to the native object; a null argument becomes a zero handle. Any
        /// nonzero native return maps to true.
        /// </summary>
        public bool Append(Xml iXml)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_AppendW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl()) != 0 ? true : false;
        }


        // ----------------------------
        // Method: GetArray
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_GetArrayW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_GetArrayW(IntPtr pObj, IntPtr iXml, string propName);

        /// <summary>
        /// Returns a new StringArray built with the adopting constructor, so the caller owns the
        /// returned native handle. A zero handle produces null rather than an empty array, so
        /// callers must test for null before using the result.
        /// </summary>
        public StringArray GetArray(Xml iXml, string propName)
        {
            System.IntPtr retObj = CkXmpU_GetArrayW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName);

            //  Return null if object was not created by the call above.
            if (retObj == System.IntPtr.Zero) {
                // Null here means the native call produced no object; no wrapper is created around
                // a zero handle.
                return null;
            }

            // Otherwise, return the object.
            return new Chilkat.StringArray(retObj);
        }


        // ----------------------------
        // Method: GetEmbedded
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_GetEmbeddedW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_GetEmbeddedW(IntPtr pObj, int index);

        /// <summary>
        /// The index is passed straight to the native side without any bounds test against
        /// NumEmbedded in this wrapper. A zero handle from the native call is the only failure
        /// signal, and it is mapped to null. A non-null result is a separate Xml that owns its own
        /// handle.
        /// </summary>
        public Xml GetEmbedded(int index)
        {
            System.IntPtr retObj = CkXmpU_GetEmbeddedW(m_pObj, index);

            //  Return null if object was not created by the call above.
            if (retObj == System.IntPtr.Zero) {
                return null;
            }

            // Otherwise, return the object.
            return new Chilkat.Xml(retObj);
        }


        // ----------------------------
        // Method: GetProperty
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_GetPropertyW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_GetPropertyW(IntPtr pObj, IntPtr iXml, string propName);

        /// <summary>
        /// Looks up propName inside the given Xml on the native side. The result is wrapped in a
        /// new owning Xml, or null when the native call returns a zero handle.
        /// </summary>
        public Xml GetProperty(Xml iXml, string propName)
        {
            System.IntPtr retObj = CkXmpU_GetPropertyW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName);

            //  Return null if object was not created by the call above.
            if (retObj == System.IntPtr.Zero) {
                return null;
            }

            // Otherwise, return the object.
            return new Chilkat.Xml(retObj);
        }


        // ----------------------------
        // Method: GetSimpleInt
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_GetSimpleIntW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_GetSimpleIntW(IntPtr pObj, IntPtr iXml, string propName);

        /// <summary>
        /// Returns the native int as it is, with no separate failure value. This wrapper therefore
        /// cannot tell a failed lookup apart from a stored value through the return alone.
        /// </summary>
        public int GetSimpleInt(Xml iXml, string propName)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_GetSimpleIntW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName);
        }


        // ----------------------------
        // Method: GetSimpleStr
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getSimpleStrW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_getSimpleStrW(IntPtr pObj, IntPtr iXml, string propName);

        public string GetSimpleStr(Xml iXml, string propName)
        {
            // The native string pointer is converted by ckFromUni. Unlike the methods that return
            // objects, this wrapper performs no zero-pointer check before the conversion.
            IntPtr ptrToStr = CkXmpU_getSimpleStrW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName);
            return ckFromUni(ptrToStr);
        }


        // ----------------------------
        // Method: GetStructPropNames
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_GetStructPropNamesW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_GetStructPropNamesW(IntPtr pObj, IntPtr iXml, string structName);

        /// <summary>
        /// Same pattern as GetArray: a zero native handle gives null, and otherwise the caller
        /// receives a new StringArray that owns the handle.
        /// </summary>
        public StringArray GetStructPropNames(Xml iXml, string structName)
        {
            System.IntPtr retObj = CkXmpU_GetStructPropNamesW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), structName);

            //  Return null if object was not created by the call above.
            if (retObj == System.IntPtr.Zero) {
                return null;
            }

            // Otherwise, return the object.
            return new Chilkat.StringArray(retObj);
        }


        // ----------------------------
        // Method: GetStructValue
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_getStructValueW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_getStructValueW(IntPtr pObj, IntPtr iXml, string structName, string propName);

        public string GetStructValue(Xml iXml, string structName, string propName)
        {
            // Combines the target Xml handle with the struct name and property name in one native
            // call, then converts the returned pointer with ckFromUni.
            IntPtr ptrToStr = CkXmpU_getStructValueW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), structName, propName);
            return ckFromUni(ptrToStr);
        }


        // ----------------------------
        // Method: LoadAppFile
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_LoadAppFileW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_LoadAppFileW(IntPtr pObj, string filename);

        /// <summary>
        /// The filename is marshalled as UTF-16 and read by the native side. A nonzero return maps
        /// to true.
        /// </summary>
        public bool LoadAppFile(string filename)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_LoadAppFileW(m_pObj, filename) != 0 ? true : false;
        }


        // ----------------------------
        // Method: NewXmp
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_NewXmpW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern IntPtr CkXmpU_NewXmpW(IntPtr pObj);

        /// <summary>
        /// Asks the native object to produce a new Xml and wraps the handle it returns. The result
        /// owns its handle, and a zero handle gives null.
        /// </summary>
        public Xml NewXmp()
        {
            System.IntPtr retObj = CkXmpU_NewXmpW(m_pObj);

            //  Return null if object was not created by the call above.
            if (retObj == System.IntPtr.Zero) {
                return null;
            }

            // Otherwise, return the object.
            return new Chilkat.Xml(retObj);
        }


        // ----------------------------
        // Method: RemoveAllEmbedded
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveAllEmbeddedW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveAllEmbeddedW(IntPtr pObj);

        /// <summary>
        /// Takes no arguments beyond the handle and maps the native int to bool. Afterwards,
        /// NumEmbedded reads whatever count the native object then reports.
        /// </summary>
        public bool RemoveAllEmbedded()
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveAllEmbeddedW(m_pObj) != 0 ? true : false;
        }


        // ----------------------------
        // Method: RemoveArray
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveArrayW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveArrayW(IntPtr pObj, IntPtr iXml, string propName);

        /// <summary>
        /// A null Xml is passed as a zero handle, and a nonzero native return means true.
        /// </summary>
        public bool RemoveArray(Xml iXml, string propName)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveArrayW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName) != 0 ? true : false;
        }


        // ----------------------------
        // Method: RemoveEmbedded
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveEmbeddedW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveEmbeddedW(IntPtr pObj, int index);

        /// <summary>
        /// The index is passed unchecked to the native side, in the same way as GetEmbedded. The
        /// native int result is mapped to bool.
        /// </summary>
        public bool RemoveEmbedded(int index)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveEmbeddedW(m_pObj, index) != 0 ? true : false;
        }


        // ----------------------------
        // Method: RemoveNsMapping
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveNsMappingW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern void CkXmpU_RemoveNsMappingW(IntPtr pObj, string ns);

        /// <summary>
        /// Returns nothing. The prefix string is marshalled as UTF-16, and no result from the
        /// native call is surfaced here.
        /// </summary>
        public void RemoveNsMapping(string ns)
        {
            //  Invoke the native method and return the result..
             CkXmpU_RemoveNsMappingW(m_pObj, ns);
        }


        // ----------------------------
        // Method: RemoveSimple
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveSimpleW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveSimpleW(IntPtr pObj, IntPtr iXml, string propName);

        /// <summary>
        /// Same argument and return conventions as RemoveArray: a null Xml becomes a zero handle
        /// and a nonzero native return becomes true.
        /// </summary>
        public bool RemoveSimple(Xml iXml, string propName)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveSimpleW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), propName) != 0 ? true : false;
        }


        // ----------------------------
        // Method: RemoveStruct
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveStructW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveStructW(IntPtr pObj, IntPtr iXml, string structName);

        /// <summary>
        /// Removes by struct name within the given Xml, using the same null-to-zero handle and
        /// int-to-bool conventions as the other removal methods.
        /// </summary>
        public bool RemoveStruct(Xml iXml, string structName)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveStructW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), structName) != 0 ? true : false;
        }


        // ----------------------------
        // Method: RemoveStructProp
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_RemoveStructPropW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_RemoveStructPropW(IntPtr pObj, IntPtr iXml, string structName, string propName);

        /// <summary>
        /// Takes both the struct name and the property name, so the native side can target one
        /// property inside a struct. A nonzero return maps to true.
        /// </summary>
        public bool RemoveStructProp(Xml iXml, string structName, string propName)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_RemoveStructPropW(m_pObj, iXml == null ? System.IntPtr.Zero : iXml.getImpl(), structName, propName) != 0 ? true : false;
        }


        // ----------------------------
        // Method: SaveAppFile
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_SaveAppFileW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_SaveAppFileW(IntPtr pObj, string filename);

        /// <summary>
        /// The filename is marshalled as UTF-16, and a nonzero native return maps to true.
        /// </summary>
        public bool SaveAppFile(string filename)
        {
            //  Invoke the native method and return the result..
            return CkXmpU_SaveAppFileW(m_pObj, filename) != 0 ? true : false;
        }


        // ----------------------------
        // Method: SaveToBuffer
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_SaveToBufferW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_SaveToBufferW(IntPtr pObj, IntPtr pRetVal);

        /// <summary>
        /// Allocates a native byte buffer, lets the native call fill it, copies it into a managed
        /// array and then frees the buffer, in that order. The managed array that is returned is
        /// independent of the freed native buffer.
        /// </summary>
        public byte[] SaveToBuffer()
        {
            // Temporary native buffer owned by this method. It is released by disposeCkByteData
            // before the method returns.
            IntPtr ptrFileData = newCkByteData();
            CkXmpU_SaveToBufferW(m_pObj, ptrFileData);
            // The copy must happen before the buffer is disposed on the next line, because after
            // that the native bytes can no longer be read.
            byte[] fileData = ckToBytes(ptrFileData);
            disposeCkByteData(ptrFileData);
            return fileData;
        }
        // ----------------------------
        // Method: LoadFromBuffer
        // ----------------------------
        [DllImport("chilkatDnNative", EntryPoint="CkXmpU_LoadFromBufferW", CharSet=CharSet.Unicode, ExactSpelling=false)]
        static extern int CkXmpU_LoadFromBufferW(IntPtr pObj, IntPtr fileData, string ext);

    }
}
