/*
 * Provides the base for native-backed objects and the helpers that move bytes and strings across
 * the native boundary. A native byte buffer is created by newCkByteData or ckByteData, handed to a
 * native call, read back with ckToBytes, and then released with disposeCkByteData. Strings come
 * back as UTF-16 pointers that ckFromUni turns into managed strings. Dispose runs the subclass's
 * disposeUnmanaged override.
 */
namespace Chilkat {
using System;
using System.Runtime.InteropServices;


    /// <summary>
/// Serves as a base class for all Chilkat objects.
/// </summary>
public class CkObject : IDisposable
    {
    /// <summary>
    /// Default constructor
    /// </summary>
    public CkObject()
        {
        }

    [DllImport("chilkatDnNative", CharSet = CharSet.Ansi)]
    private static extern IntPtr CkByteData_CreateA();
    [DllImport("chilkatDnNative", CharSet = CharSet.Ansi)]
    private static extern void CkByteData_DisposeA(IntPtr pObj);
    [DllImport("chilkatDnNative", CharSet = CharSet.Ansi)]
    private static extern UInt32 CkByteData_getSize(IntPtr pObj);
    [DllImport("chilkatDnNative", CharSet = CharSet.Ansi)]
    private static extern IntPtr CkByteData_getData(IntPtr pObj);
    [DllImport("chilkatDnNative", CharSet = CharSet.Ansi)]
    private static extern void CkByteData_borrowData(IntPtr pObj, IntPtr pBytes, UInt32 numBytes);

    /// <summary>
    /// Empty here; subclasses override it to release their own native handle, and both Dispose and
    /// their finalizers call it.
    /// </summary>
    protected virtual void disposeUnmanaged() { }

    public static IntPtr newCkByteData()
        {
        return CkByteData_CreateA();
        }

    public static void disposeCkByteData(IntPtr hByteData)
        {
        CkByteData_DisposeA(hByteData);
        }
    /// <summary>
    /// Copies bytes into a new native buffer for one call; the caller frees it with disposeCkByteData.
    /// </summary>
    public static IntPtr ckByteData(byte[] bytes)
        {
        IntPtr hByteData = CkByteData_CreateA();
        GCHandle pinned = GCHandle.Alloc(bytes, GCHandleType.Pinned);
        CkByteData_borrowData(hByteData, pinned.AddrOfPinnedObject(), (UInt32)bytes.Length);
        pinned.Free();
        return hByteData;
        }

    public static byte[] ckToBytes(IntPtr hByteData)
        {
        // A zero handle yields an empty array rather than null, so callers can use the result
        // without a null check.
        if (hByteData == IntPtr.Zero) return new byte[0];

        byte[] bytes;
        UInt32 numBytes = CkByteData_getSize(hByteData);
        // A size of zero skips reading the data pointer and returns an empty array.
        if (numBytes > 0)
            {
            IntPtr pByteData = CkByteData_getData(hByteData);

            try
                {
                bytes = new byte[numBytes];
                // Marshal.Copy takes an int length, so the unsigned size is cast to Int32 here.
                System.Runtime.InteropServices.Marshal.Copy(pByteData, bytes, 0, (Int32)numBytes);
                }
            catch
                {
                // Any failure while allocating or copying gives an empty array instead of
                // throwing.
                bytes = new byte[0];
                }
            }
        else
            {
            bytes = new byte[0];
            }

        return bytes;
        }

    public static string ckFromUni(IntPtr pUni)
        {
        // A zero pointer maps to null, which callers can tell apart from an empty string.
        if (pUni == IntPtr.Zero) return null;
        return System.Runtime.InteropServices.Marshal.PtrToStringUni(pUni);
        }

    /// <summary>
    /// For internal C# use.
    /// </summary>
    public void Dispose()
        {
        disposeUnmanaged();
        // Suppressing the finalizer after the release keeps it from running disposeUnmanaged a
        // second time.
        GC.SuppressFinalize(this);
        }


    }
}
