/*
 * Declares, as static externs on Module1, the native entry points used from managed code, together
 * with a set of static fields pinned at fixed addresses. The entry points cover Win32 APIs from
 * KERNEL32, USER32, GDI32, Advapi32, SHELL32, OLEAUT32, ole32, COMCTL32 and VERSION, plus the C
 * and C++ runtime DLLs and MFC member functions reached by this-call with the object pointer
 * first. No method has a managed body. Pointer arguments pass through unchanged, so the caller
 * owns every buffer, handle and native object and must keep each one alive for the duration of the
 * call. Several APIs only work as ordered sequences, such as find first, next and close;
 * GlobalAlloc, lock, unlock and free; resource find, load and lock; and version-info size, get and
 * query.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using ATL;
using b;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these static value-type fields at one address for the
    /// life of the app domain. Native code can therefore hold a pointer to any of them across calls
    /// without the garbage collector moving it.
    /// </summary>
    [FixedAddressValueType]
    internal static int ze;

    [FixedAddressValueType]
    internal static Progress.State zh;

    [FixedAddressValueType]
    internal static bool zj;

    [FixedAddressValueType]
    internal static Progress.State zm;

    [FixedAddressValueType]
    internal static int zo;

    [FixedAddressValueType]
    internal static Progress.State zr;

    [FixedAddressValueType]
    internal static Progress.State zu;

    /// <summary>
    /// A plain uint, so it ranges from 0 to 4,294,967,295 and wraps on overflow instead of going
    /// negative. Like the two pointer fields after it, it lives at a fixed address that native code
    /// can store.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Typed as a pointer to delegate*&lt;void&gt; slots. Each slot holds the raw address of a
    /// parameterless void function, and invoking one is only valid while the code it points to is
    /// still loaded.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal unsafe static void* aaj;

    [FixedAddressValueType]
    internal static int aak;

    /// <summary>
    /// The result of _encode_pointer means something only to _decode_pointer in the same process,
    /// so it must be decoded before it is called or dereferenced. Unlike most imports here, these
    /// three CRT imports do not set SetLastError. Their ReliabilityContract promises success
    /// without corrupting state, which lets them run inside constrained execution regions.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* _encode_pointer(void* p0);

    /// <summary>
    /// Reverses _encode_pointer. Decoding a value that was never encoded yields a meaningless
    /// address, so every reader and writer of a stored slot must agree on whether that slot holds
    /// encoded values.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _decode_pointer(void* p0);

    /// <summary>
    /// An encoded null is not a zero bit pattern. A test for "nothing stored" on an encoded slot
    /// must therefore compare against this result, not against null.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* _encoded_null();

    /// <summary>
    /// Has no DllImport, so the Unmanaged flag marks the body as native code. STAThread puts the
    /// calling thread in a single-threaded COM apartment before any COM call on it. PreserveSig
    /// hands back the uint result as-is.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), STAThread]
    public static extern uint _wWinMainCRTStartup();

    /// <summary>
    /// ThisCall passes p0 as the native this pointer, so p0 must point to a constructed CDialog.
    /// The other arguments follow in declared order, and the int result comes back unchanged.
    /// </summary>
    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int atk(CDialog* p0, char* p1, CWnd* p2);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void atl(CDialog* p0);

    /// <summary>
    /// atm and atn share the same (CWnd*, int) to int shape. The compiler cannot catch a call that
    /// swaps one for the other; only the name selects the native export.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int atm(CWnd* p0, int p1);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int atn(CWnd* p0, int p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CWnd* ato(CWnd* p0, int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int atp(CDialog* p0);

    /// <summary>
    /// Dialog data exchange for a radio group. p1 is the control ID of the first button in the
    /// group and p2 points to the int index of the checked button, where -1 means none is checked.
    /// The direction of the copy comes from the CDataExchange that p0 points to.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    /// <summary>
    /// p1 is the control ID, and p0 decides whether the value is loaded into the control or saved
    /// from it. A DDV_MaxChars check for the same control must be called directly after this so it
    /// applies to this field.
    /// </summary>
    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void DDX_Text(CDataExchange* p0, int p1, av* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public unsafe static extern void atq(void* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void delete(void* p0);

    /// <summary>
    /// atr has two overloads: (av*, char*) here in MSVCP80.dll and (av*, av*) in MFC80.DLL. C#
    /// picks between them by the static type of p1, so changing that argument's type also changes
    /// which DLL is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* atr(av* p0, char* p1);

    /// <summary>
    /// ats has five overloads across MSVCP80.dll and MFC80.DLL, told apart only by their parameter
    /// lists: (av*), (av*, char*), (av*, av*), (av*, IAtlStringMgr*) and (av*, char, int). A call's
    /// argument types alone choose the target.
    /// </summary>
    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern av* ats(av* p0);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void att(CDialog* p0);

    /// <summary>
    /// Two atu overloads exist, this three-argument form and a single-argument form further down,
    /// and both are in MSVCP80.dll. Passing only the CDialog pointer selects the other one.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CDialog* atu(CDialog* p0, uint p1, CWnd* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void atv(av* p0);

    /// <summary>
    /// Returns the palette that was in p0 before, and selecting that handle back afterwards
    /// restores the DC. A nonzero p2 forces background mode. RealizePalette must follow before the
    /// new colours map onto the system palette.
    /// </summary>
    [DllImport("GDI32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern HPALETTE__* SelectPalette(HDC__* p0, HPALETTE__* p1, int p2);

    /// <summary>
    /// Returns null on success and the same handle on failure, the reverse of most release calls. A
    /// handle given to CreateStreamOnHGlobal with p1 nonzero belongs to the stream and must not
    /// also be freed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* GlobalFree(void* p0);

    /// <summary>
    /// Decrements the lock count and returns nonzero while the count stays above zero. A zero
    /// return with last error 0 only means the count reached zero, so check
    /// Marshal.GetLastWin32Error before treating zero as a failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int GlobalUnlock(void* p0);

    /// <summary>
    /// Returns the address of the block, or null on failure. For movable memory that address is
    /// valid only until the matching GlobalUnlock, and every successful lock needs exactly one
    /// unlock.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void* GlobalLock(void* p0);

    /// <summary>
    /// p0 holds the allocation flags and p1 the size in bytes. With fixed allocation the handle is
    /// the address itself; with movable allocation the handle must go through GlobalLock before the
    /// bytes can be reached.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void* GlobalAlloc(uint p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int atw(CWnd* p0, int p1);

    /// <summary>
    /// Checks the visible style of the window and of its parent chain, not whether any pixels show.
    /// A covered or off-screen window still returns nonzero.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int IsWindowVisible(HWND__* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CDialog* atu(CDialog* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int atx(av* p0, char* p1);

    /// <summary>
    /// Throws an MFC invalid-argument exception and does not return to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public static extern void AfxThrowInvalidArgException();

    /// <summary>
    /// Sends synchronously: it does not return until the target window procedure has handled the
    /// message. p2 and p3 are declared as 32-bit values, the size WPARAM and LPARAM have in a
    /// 32-bit process.
    /// </summary>
    [DllImport("User32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    /// <summary>
    /// Nine by-value arguments after the this pointer. Their declared order is the only thing
    /// matching them to the native parameters, so reordering them here silently changes what the
    /// native side reads.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int aty(CListCtrl* p0, int p1, int p2, uint p3, char* p4, int p5, uint p6, uint p7, int p8);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int atz(CListCtrl* p0, int p1, int p2, char* p3);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int aua(CListCtrl* p0, uint p1, int p2, char* p3, uint p4, uint p5, int p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* atr(av* p0, av* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern av* ats(av* p0, char* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern char* auc(aw* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int aud(CListCtrl* p0, int p1, char* p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int aue(av* p0, uint p1);

    /// <summary>
    /// Binds the child control with ID p1 to the CWnd that p2 points to on the first exchange. p2
    /// must stay alive as long as the dialog, because the window then routes to that object.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void auf(CListCtrl* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CWnd* aug(CWnd* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void auh(CWnd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern av* ats(av* p0, av* p1);

    /// <summary>
    /// MarshalAs U2 returns a 16-bit unsigned value, the size of a native wchar_t, so the C# char
    /// receives one full UTF-16 code unit.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    [return: MarshalAs(UnmanagedType.U2)]
    public unsafe static extern char aui(aw* p0, int p1);

    /// <summary>
    /// MarshalAs U1 reads the result as a one-byte C++ bool. Without it the runtime would assume a
    /// four-byte Win32 BOOL and read whatever sits in the upper three bytes.
    /// </summary>
    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static extern bool auj(aw* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern av* auk(av* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* aul(av* p0, av* p1, int p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* aum(av* p0, av* p1, int p2);

    /// <summary>
    /// Cdecl, unlike the this-call imports around it, so p0 is an ordinary first argument rather
    /// than this, and the caller pops the five arguments after the call.
    /// </summary>
    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void aun(aw* p0, char* p1, int p2, char* p3, int p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* ats(av* p0, IAtlStringMgr* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern IAtlStringMgr* auo(av* p0);

    /// <summary>
    /// The @ prefix lets the method be named new despite the C# keyword. p0 is a uint byte count,
    /// so requests larger than 4,294,967,295 bytes cannot be expressed. Memory from here is
    /// released with delete.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public unsafe static extern void* @new(uint p0);

    /// <summary>
    /// Only marks the area for repainting; the actual painting happens at the next WM_PAINT, or at
    /// once through UpdateWindow. A null p1 covers the whole client area, and a nonzero p2 erases
    /// the background first.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    /// <summary>
    /// Closes only handles returned by FindFirstFileW, not ones from CloseHandle-style APIs.
    /// Closing the same search handle twice is invalid.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int FindClose(void* p0);

    /// <summary>
    /// Fills p1 with the next match. It returns zero at the end with last error
    /// ERROR_NO_MORE_FILES, which separates a normal end of the listing from a real failure.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int FindNextFileW(void* p0, _WIN32_FIND_DATAW* p1);

    /// <summary>
    /// Signals failure with INVALID_HANDLE_VALUE, all bits set, rather than null, so a null check
    /// misses the error. The first match is already in p1 on return, so a loop must handle it
    /// before calling FindNextFileW.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void* FindFirstFileW(char* p0, _WIN32_FIND_DATAW* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void aup(aw* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int auq(aw* p0);

    /// <summary>
    /// Counts UTF-16 units up to the terminator, excluding it. A null pointer also gives 0, so an
    /// empty string and a missing one look the same.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int lstrlenW(char* p0);

    /// <summary>
    /// Changes the current directory for the whole process, so every thread's relative paths,
    /// including patterns passed to FindFirstFileW, resolve against the new directory afterward.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int SetCurrentDirectoryW(char* p0);

    /// <summary>
    /// p0 is the buffer size in characters, including the terminator. On success it returns the
    /// length without the terminator. If the buffer is too small it returns the size needed,
    /// including the terminator. Example: p0 = 10 with a 14-character path returns 15, and any
    /// return of p0 or more means retry with a larger buffer. 0 means failure.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint GetCurrentDirectoryW(uint p0, char* p1);

    [DllImport("COMCTL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CImageList* aur(_IMAGELIST* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("COMCTL32.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int aus(CImageList* p0, uint p1, int p2, int p3, uint p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void aut(CView* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void auu(CImageList* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CImageList* auv(CImageList* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void auw(CCtrlView* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CCtrlView* aux(CCtrlView* p0, char* p1, uint p2);

    /// <summary>
    /// U1 again maps the return to a one-byte C++ bool, not a four-byte BOOL.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static extern bool auy(ios_base* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void auz(bm* p0);

    /// <summary>
    /// The char p1 is marshalled as U2, so it reaches native code as a 16-bit wchar_t. The same U2
    /// treatment applies to avb and to the char overload of auk.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* ats(av* p0, [MarshalAs(UnmanagedType.U2)] char p1, int p2);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int ava(av* p0, char* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int avb(av* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* avc(av* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* avd(av* p0, av* p1, int p2);

    /// <summary>
    /// The two ave overloads differ only in p1, int versus void*. A literal 0 binds to the int form
    /// and null binds to the pointer form, so the choice of literal decides which export is called.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern bn* ave(bn* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern bn* ave(bn* p0, void* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern bm* avf(bm* p0, int p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void avg(bm* p0, char* p1, int p2, int p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void avh(bm* p0);

    /// <summary>
    /// Throws an MFC memory exception and does not return.
    /// </summary>
    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void AfxThrowMemoryException();

    /// <summary>
    /// Throws an MFC OLE exception carrying the status code p0, and does not return.
    /// </summary>
    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void AfxThrowOleException(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int avi(char* p0);

    /// <summary>
    /// Returns the Win32 error code itself, with 0 meaning success, instead of setting last error.
    /// p5 is in and out: set it to the buffer size in bytes before the call, and on ERROR_MORE_DATA
    /// it holds the size needed. String data may lack a terminator, so a 10-character string needs
    /// 22 bytes to add one. p3 receives the value type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("Advapi32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int RegQueryValueExW(HKEY__* p0, char* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// p2 is reserved and must be 0, and p3 is the access mask. On success the opened key is
    /// written through p4. That key must later be closed with RegCloseKey. The return value is the
    /// error code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("Advapi32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int RegOpenKeyExW(HKEY__* p0, char* p1, uint p2, uint p3, HKEY__** p4);

    [DllImport("Advapi32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// Each successful LoadLibraryW adds a reference, and each FreeLibrary removes one. Function
    /// pointers and resources taken from the module become invalid once the count reaches zero.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int FreeLibrary(HINSTANCE__* p0);

    /// <summary>
    /// Returns null on failure. Loading a module that is already loaded does not reload it; it only
    /// raises the reference count, which then needs a matching FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern HINSTANCE__* LoadLibraryW(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int avj(CWinThread* p0, tagMSG* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void avk(CStringArray* p0, int p1, av* p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void avl(CStdioFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int avm(CStdioFile* p0, av* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int avn(CStdioFile* p0, char* p1, uint p2, CFileException* p3);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void avo(CStdioFile* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CStdioFile* avp(CStdioFile* p0);

    /// <summary>
    /// The safe form writes into the caller's tm at p0 from the time at p1 and returns 0 or an
    /// errno value, instead of handing back shared static storage. tm_year counts years since 1900
    /// and tm_mon runs 0 to 11, so both need adjusting before display.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public unsafe static extern int _localtime64_s(tm* p0, long* p1);

    /// <summary>
    /// Returns nonzero on success and zero on failure, not an HRESULT. The double counts days, with
    /// the fractional part giving the time of day, so a fraction of .5 is noon. Milliseconds in the
    /// SYSTEMTIME are ignored.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("OLEAUT32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int SystemTimeToVariantTime(_SYSTEMTIME* p0, double* p1);

    /// <summary>
    /// Inverse of SystemTimeToVariantTime, with the same zero-means-failure result. Values outside
    /// the range a SYSTEMTIME can hold fail instead of wrapping.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("OLEAUT32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int VariantTimeToSystemTime(double p0, _SYSTEMTIME* p1);

    /// <summary>
    /// Returns seconds since the epoch as a 64-bit value and also stores it through p0 when p0 is
    /// not null. -1 signals failure.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern long _time64(long* p0);

    /// <summary>
    /// Frees a BSTR such as the one VarBstrFromDate returns. A null argument is allowed and does
    /// nothing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("OLEAUT32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void SysFreeString(char* p0);

    /// <summary>
    /// p1 is the locale ID and p2 the conversion flags. The new BSTR comes back through p3 and
    /// belongs to the caller, who frees it with SysFreeString. The return value is an HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("OLEAUT32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int VarBstrFromDate(double p0, uint p1, uint p2, char** p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void avq(CCommandLineInfo* p0, char* p1, int p2, int p3);

    /// <summary>
    /// Returns a pointer to the first match in p0, or null. The terminator counts as part of the
    /// string, so searching for '\0' returns its address rather than null.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern char* wcschr(char* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CStringArray* avr(CStringArray* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CCommandLineInfo* avs(CCommandLineInfo* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int avt(CWinApp* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int avu(CWinApp* p0, char* p1, char* p2, char* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int avv(CWinApp* p0, char* p1, char* p2, int p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern av* avw(CWinApp* p0, av* p1, char* p2, char* p3, char* p4);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint avx(CWinApp* p0, char* p1, char* p2, int p3);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void avy(CWinApp* p0, uint p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void avz(CStringArray* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void awa(CCommandLineInfo* p0);

    /// <summary>
    /// p1 holds the message-box style flags and p2 a help context ID, with 0 meaning none. The
    /// result is the ID of the button pressed, or 0 when the box could not be shown.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int AfxMessageBox(char* p0, uint p1, uint p2);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CWinThread* AfxGetThread();

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int awb(CWinApp* p0, CCommandLineInfo* p1);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void awc(CWinApp* p0, CCommandLineInfo* p1);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void awd(CWinApp* p0, CDocTemplate* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CSingleDocTemplate* awe(CSingleDocTemplate* p0, uint p1, CRuntimeClass* p2, CRuntimeClass* p3, CRuntimeClass* p4);

    /// <summary>
    /// A null p0 uses MFC's default control-container manager. This call must come before any
    /// ActiveX control is created in a dialog or view. It is Cdecl while most MFC imports here use
    /// StdCall or ThisCall.
    /// </summary>
    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void AfxEnableControlContainer(COccManager* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void awf(CWinApp* p0, uint p1);

    /// <summary>
    /// A null p1 only reports the current setting. Otherwise the locale changes for the process,
    /// which alters how wide-character conversion and number formatting behave. Returns null,
    /// leaving the locale unchanged, when the name is not recognized.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern char* _wsetlocale(int p0, char* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void awg(CWinApp* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CWinApp* awh(CWinApp* p0, char* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int awi(CDialog* p0);

    /// <summary>
    /// The size field at the start of p0 must hold the structure size before the call, or the call
    /// fails without filling anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int GetVersionExW(_OSVERSIONINFOW* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int awj(CDocument* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void awk(CDocument* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CDocument* awl(CDocument* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CRuntimeClass* awm();

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int awn(CView* p0, tagCREATESTRUCTW* p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void awo(CView* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CView* awp(CView* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern CRuntimeClass* awq();

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CWnd* awr(CWnd* p0);

    /// <summary>
    /// Same as the text overload above, except p0 is a string resource ID that MFC loads before
    /// showing the box.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int AfxMessageBox(uint p0, uint p1, uint p2);

    /// <summary>
    /// Loading selects the first list item whose text starts with the value, not only an exact
    /// match, and saving reads the text currently in the edit part.
    /// </summary>
    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void DDX_CBString(CDataExchange* p0, int p1, av* p2);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void aws(CComboBox* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int awt(CWnd* p0, uint p1, uint p2, uint p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int awu(CPropertySheet* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CPropertySheet* awv(CPropertySheet* p0, char* p1, CWnd* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void aww(CPropertySheet* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CRuntimeClass* awx();

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int awy(CWnd* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int awz(CWnd* p0, uint p1, uint p2, uint p3);

    /// <summary>
    /// While saving, text longer than p2 characters makes it report the problem and fail the
    /// exchange. While loading, it caps the edit control at p2 characters. It must follow the
    /// DDX_Text for the same control.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void DDV_MaxChars(CDataExchange* p0, av* p1, int p2);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void axa(CButton* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void axb(CPropertyPage* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CPropertyPage* axc(CPropertyPage* p0, uint p1, uint p2, uint p3);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CRuntimeClass* axd();

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern av* auk(av* p0, aw* p1);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int axe(av* p0, char* p1, int p2);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern av* avc(av* p0);

    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int __CxxDetectRethrow(void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int IsWindow(HWND__* p0);

    /// <summary>
    /// Has no DllImport, so no library or calling convention is named here; the Unmanaged flag
    /// marks the body as native. p2 is the help command and p3 its command-specific data.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern HWND__* HtmlHelpW(HWND__* p0, char* p1, uint p2, uint p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void axf(CSplitPath* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern CSplitPath* axg(CSplitPath* p0, char* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int GetDiskFreeSpaceW(char* p0, uint* p1, uint* p2, uint* p3, uint* p4);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int axh(CFileFind* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void axi(CFileFind* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern av* axj(CFileFind* p0, av* p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int axk(CFileFind* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int axl(CFileFind* p0, char* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void axm(CFileFind* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CFileFind* axn(CFileFind* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int DispatchMessageW(tagMSG* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int TranslateMessage(tagMSG* p0);

    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void PostQuitMessage(int p0);

    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int PeekMessageW(tagMSG* p0, HWND__* p1, uint p2, uint p3, uint p4);

    /// <summary>
    /// This group takes a native object and a raw IStorage pointer. Because the pointer passes
    /// unchanged, the managed side does no AddRef or Release, so the caller must keep the storage
    /// open until the call returns.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int axo(CMapFormats* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int axp(CMapVariables* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int axq(CArrLevels* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int axr(CContentsList* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int axs(CInterfaceInfo* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int axt(CVersionInfo* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int axu(CAnnotationsList* p0, IStorage* p1);

    /// <summary>
    /// COleDateTime is a struct passed by value, so the native side gets its own copy and changes
    /// made there never reach the caller's value.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void axv(CVersionInfo* p0, COleDateTime p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void axw(CVersionInfo* p0, COleDateTime p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void axx(CAnnotationsList* p0, CAnnotation* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void axy(CAnnotation* p0, int p1, int p2, av* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void axz(CAnnotation* p0, COleDateTime p1);

    /// <summary>
    /// The SourceConstants and AnnotationTypeConstants enums are marshalled as their underlying
    /// integer values. Adding or renumbering enum members therefore changes what the native side
    /// receives.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void aya(CAnnotation* p0, av* p1, SourceConstants p2, ushort p3, av* p4, int p5, AnnotationTypeConstants p6, int p7);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CAnnotation* ayb(CAnnotation* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayc(CDataRecordSession* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayd(CDataRecordSession* p0, COleDateTime p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void aye(CDataRecordSession* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int ayf(CContentsList* p0, CSession* p1, int* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern CSession* ayg(CContentsList* p0, int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void ayh(CDataRecordList* p0, CMapVariables* p1, CMapFormats* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayi(CAnnotationsList* p0, CAnnotationsList* p1, av* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayj(CMapFormats* p0, CMapFormats* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void ayk(CArrLevels* p0, CArrLevels* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayl(CMapVariables* p0, CMapVariables* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void aym(CVersionInfo* p0, CVersionInfo* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void ayn(CVersionInfo* p0, int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayo(CArrLevels* p0, CArrLevels* p1, CMapVariables* p2, av* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayp(CArrLevels* p0, CMapVariables* p1, av* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayq(CMapVariables* p0, CMapVariables* p1, av* p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayr(CCmdTarget* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ays(CContentsList* p0, CContentsList* p1, av* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int ayt(CContentsList* p0, CContentsList* p1, av* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void ayu(CEPrimeFile* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CEPrimeFile* ayv(CEPrimeFile* p0);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void ayw(aw* p0, int p1);

    /// <summary>
    /// Follows the same size contract as GetCurrentDirectoryW. The returned path ends with a
    /// backslash, so a file name can be appended directly.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint GetTempPathW(uint p0, char* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern char* ayx(aw* p0, int p1);

    /// <summary>
    /// A nonzero p2 makes the call fail when the target already exists; zero overwrites it. The
    /// return is nonzero on success.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int CopyFileW(char* p0, char* p1, int p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayy(CEPrimeFile* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int ayz(CMapFormats* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int aza(CMapVariables* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int azb(CArrLevels* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void azc(CInterfaceInfo* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int azd(CInterfaceInfo* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void aze(CVersionInfo* p0, int p1);

    /// <summary>
    /// p1 holds the storage mode flags and p2 is reserved as 0. The new root storage comes back
    /// through p3 holding one reference, which the caller must Release. Failure is a negative
    /// HRESULT, not zero.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int StgCreateDocfile(char* p0, uint p1, uint p2, IStorage** p3);

    /// <summary>
    /// Returns zero on failure, for example when the file is read-only or still open elsewhere
    /// without delete sharing.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int DeleteFileW(char* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void azf(CFileDialog* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int azg(CFileDialog* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int azh(CVersionInfo* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int azi(CPropertySheet* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void azj(CPropertySheet* p0, CPropertyPage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void azk(CGeneralPropPage* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern CGeneralPropPage* azl(CGeneralPropPage* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int azm(CAnnotationsList* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void azn(CAnnotationsList* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern CAnnotationsList* azo(CAnnotationsList* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int azp(CContentsList* p0, IStorage* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void azq(CContentsList* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern CContentsList* azr(CContentsList* p0, int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern int azs(CVersionInfo* p0, IStorage* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void azt(CVersionInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CVersionInfo* azu(CVersionInfo* p0);

    /// <summary>
    /// p0 names the file, p2 holds the mode flags and p4 is reserved as 0. The opened root storage
    /// comes back through p5 holding one reference, which the caller must Release. The return value
    /// is an HRESULT.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int StgOpenStorage(char* p0, IStorage* p1, uint p2, char** p3, uint p4, IStorage** p5);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void azv(CCmdTarget* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void azw(CCmdTarget* p0);

    /// <summary>
    /// p3 holds the redraw flags. With both p1 and p2 null the whole window is affected, and with
    /// the erase and update-now flags it can paint before returning.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int RedrawWindow(HWND__* p0, tagRECT* p1, HRGN__* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void azx(CStringArray* p0, int p1, int p2);

    /// <summary>
    /// Returns an HINSTANCE that is really a status: a value above 32 means success, and 32 or
    /// below is an error code. p1 is the verb, where null means the default action, and p5 is the
    /// show command.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("SHELL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern HINSTANCE__* ShellExecuteW(HWND__* p0, char* p1, char* p2, char* p3, char* p4, int p5);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int azy(CStatusBar* p0, int p1, char* p2, int p3);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CWnd* azz(CSplitterWnd* p0, int p1, int p2);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void baa(CFrameWnd* p0, CView* p1, int p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bab(CSplitterWnd* p0, int p1, int p2, int p3);

    /// <summary>
    /// Client coordinates are used, so left and top are always 0 and right and bottom give the
    /// width and height of the client area.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int GetClientRect(HWND__* p0, tagRECT* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bac(CSplitterWnd* p0, int p1, int p2, int p3);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bad(CSplitterWnd* p0, int p1, int p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bae(CFrameWnd* p0, tagCREATESTRUCTW* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void baf(CControlBar* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bag(CStatusBar* p0, int p1, uint p2, uint p3, int p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public static extern int GetSystemMetrics(int p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bah(CStatusBar* p0, uint* p1, int p2);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bai(CToolBar* p0, char* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int baj(CFrameWnd* p0, tagCREATESTRUCTW* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bak(CToolBar* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CToolBar* bal(CToolBar* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bam(CStatusBar* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CStatusBar* ban(CStatusBar* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bao(CSplitterWnd* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CSplitterWnd* bap(CSplitterWnd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void baq(CFrameWnd* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CFrameWnd* bar(CFrameWnd* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CRuntimeClass* bas();

    /// <summary>
    /// A null p0 returns the handle of the executable itself. No reference is taken, so the handle
    /// must not be passed to FreeLibrary.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HINSTANCE__* GetModuleHandleW(char* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public unsafe static extern void* bat(uint p0);

    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int HeapFree(void* p0, uint p1, void* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern void* GetProcessHeap();

    /// <summary>
    /// Raises a COM error for the HRESULT p0 and does not return to the caller.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig), SuppressUnmanagedCodeSecurity]
    public static extern void _com_issue_error(int p0);

    /// <summary>
    /// p1 is the destination capacity and p3 the byte count. When p3 is larger than p1 it returns a
    /// nonzero errno and zeroes the destination instead of overrunning it. Example: copying 20
    /// bytes into a 16-byte buffer fails.
    /// </summary>
    [DllImport("msvcr80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bau(CWnd* p0, CControlCreationInfo* p1, uint p2, tagPOINT* p3, tagSIZE* p4, CWnd* p5, uint p6);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public static extern void MFCM80EnsureManagedInitialization();

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("user32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int CopyRect(tagRECT* p0, tagRECT* p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CControlCreationInfo* bav(CControlCreationInfo* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void baw(aw* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern IAtlStringMgr* AfxGetStringManager();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern aw* bax(aw* p0, IAtlStringMgr* p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bay(CWnd* p0, int p1, int p2, int p3, int p4, int p5);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int baz(CWnd* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bba(CView* p0, int p1, CView* p2, CView* p3);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bbb(CWnd* p0, av* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bbc(CWnd* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bbd(CEdit* p0, uint p1, tagRECT* p2, CWnd* p3, uint p4);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bbe(CEdit* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bbf(CTabCtrl* p0);

    /// <summary>
    /// p2 holds 0 for unchecked, 1 for checked, or 2 for the indeterminate state of a three-state
    /// box.
    /// </summary>
    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void DDX_Check(CDataExchange* p0, int p1, int* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bbg(CGdiObject* p0, void* p1);

    /// <summary>
    /// Returns null when the bitmap is not found. A loaded bitmap is a GDI object that stays
    /// allocated until it is deleted.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HBITMAP__* LoadBitmapW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// Searches the resource modules of the application for name p0 of type p1 and returns the
    /// module handle to pass to FindResourceW or the Load calls.
    /// </summary>
    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern HINSTANCE__* AfxFindResourceHandle(char* p0, char* p1);

    /// <summary>
    /// Icons loaded this way are shared by the system and need no destroy call. A null p0 loads the
    /// predefined system icons.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern HICON__* LoadIconW(HINSTANCE__* p0, char* p1);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern av* auk(av* p0, [MarshalAs(UnmanagedType.U2)] char p1);

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern char* bbh(aw* p0, int p1);

    /// <summary>
    /// p2 receives a pointer into the buffer p0, not a copy, so it stays valid only while that
    /// buffer lives. p3 receives the length, in characters for string values and in bytes for
    /// others.
    /// </summary>
    [DllImport("VERSION.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int VerQueryValueW(void* p0, char* p1, void** p2, uint* p3);

    /// <summary>
    /// p1 is ignored, and p2 must be the size GetFileVersionInfoSizeW reported; a smaller buffer
    /// cuts the data short.
    /// </summary>
    [DllImport("VERSION.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int GetFileVersionInfoW(char* p0, uint p1, uint p2, void* p3);

    /// <summary>
    /// Returns the bytes needed, or 0 when the file has no version resource, and writes 0 into p1.
    /// The caller allocates that many bytes, fills them with GetFileVersionInfoW, then reads fields
    /// with VerQueryValueW.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("VERSION.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint GetFileVersionInfoSizeW(char* p0, uint* p1);

    /// <summary>
    /// Returns the length copied, without the terminator. If the path does not fit it is truncated
    /// and the return equals p2. Example: p2 = 10 with a 30-character path returns 10, so grow the
    /// buffer and retry. A null p0 names the executable.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bbi(CWnd* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bbj(CGdiObject* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bbk(CComboBox* p0, int p1, av* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bbl(CFileDialog* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bbm(CWnd* p0, int p1, char* p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bbn(CFileDialog* p0, int p1, char* p2);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern tagOFNW* bbo(CFileDialog* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CFileDialog* bbp(CFileDialog* p0, int p1, char* p2, char* p3, uint p4, char* p5, CWnd* p6, uint p7);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern CRuntimeClass* bbq();

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bbr(CMenu* p0, uint p1, int p2, int p3, CWnd* p4, tagRECT* p5);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CMenu* bbs(HMENU__* p0);

    /// <summary>
    /// Returns null when position p1 holds a plain command item rather than a pop-up menu.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern HMENU__* GetSubMenu(HMENU__* p0, int p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bbt(CMenu* p0, HMENU__* p1);

    /// <summary>
    /// A menu loaded here that is never attached to a window has to be destroyed explicitly, or its
    /// handle leaks.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HMENU__* LoadMenuW(HINSTANCE__* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bbu(CMenu* p0);

    /// <summary>
    /// Sends WM_PAINT straight to the window procedure, bypassing the queue, but only when the
    /// update region is not empty; otherwise it does nothing.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int UpdateWindow(HWND__* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bbv(CListCtrl* p0, int p1, uint p2, uint p3);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint bbw(CListCtrl* p0, int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern __POSITION* bbx(CObList* p0, int p1);

    /// <summary>
    /// The @ prefix only escapes the name. It rounds toward positive infinity: ceil(2.1) is 3 and
    /// ceil(-2.1) is -2.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public static extern double @ceil(double p0);

    /// <summary>
    /// Returns 0 both for "0" and for text that is not a number, such as "abc", so a zero result
    /// cannot tell the two apart. Leading whitespace is skipped and parsing stops at the first
    /// non-digit, so "12ab" gives 12.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int _wtoi(char* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bby(CListView* p0, tagCREATESTRUCTW* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CRuntimeClass* bbz();

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bca(CWnd* p0, tagCREATESTRUCTW* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bcb(CDC* p0, int p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint bcc(CDC* p0, uint p1);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern CFont* bcd(CDC* p0, CFont* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bce(CFont* p0, int p1, char* p2, CDC* p3);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bcf(CPictureHolder* p0, CDC* p1, CRect* p2, CRect* p3);

    /// <summary>
    /// Maps the palette selected into p0 onto the system palette and returns the number of entries
    /// that changed.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("GDI32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern uint RealizePalette(HDC__* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bcg(CPaintDC* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CPaintDC* bch(CPaintDC* p0, CWnd* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bci(CWnd* p0, CWnd* p1);

    /// <summary>
    /// Returns HICON__* because cursor and icon handles share a type. Cursors loaded this way are
    /// shared and are not destroyed. A null p0 loads the predefined system cursors.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HICON__* LoadCursorW(HINSTANCE__* p0, char* p1);

    /// <summary>
    /// p0 is the class style, followed by cursor, background brush and icon handles, any of which
    /// may be null. The returned pointer is the registered class name used to create windows.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern char* AfxRegisterWndClass(uint p0, HICON__* p1, HBRUSH__* p2, HICON__* p3);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bcj(CDC* p0, tagSIZE* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bck(CClientDC* p0);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CClientDC* bcl(CClientDC* p0, CWnd* p1);

    /// <summary>
    /// A null p0 makes the call allocate its own memory. A nonzero p1 gives the HGLOBAL to the
    /// stream, which frees it on the final Release. The stream comes back through p2 with one
    /// reference. The return value is an HRESULT.
    /// </summary>
    [DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int CreateStreamOnHGlobal(void* p0, int p1, IStream** p2);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bcm(CPictureHolder* p0);

    /// <summary>
    /// Returns a pointer to the resource bytes inside the loaded module image. They are meant to be
    /// read, and they need no unlock.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void* LockResource(void* p0);

    /// <summary>
    /// The handle it returns stays valid for as long as the module is loaded, so nothing here needs
    /// to free it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Gives the exact byte length of the resource. The data carries no terminator, so any copy or
    /// stream built from it must use this count.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// First step of the chain: FindResourceW locates the resource, LoadResource yields a handle,
    /// LockResource yields the address and SizeofResource the length. p1 is the name and p2 the
    /// type. Returns null if the resource is not found.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bcn(CPictureHolder* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern CPictureHolder* bco(CPictureHolder* p0);

    /// <summary>
    /// Releases the section's system resources. The section must not be owned by any thread when
    /// this runs, and must not be entered again afterward.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern int bcp(CDC* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bcq(CListBox* p0, int p1, av* p2);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern void bcr(CDC* p0, tagRECT* p1, uint p2);

    /// <summary>
    /// Returns a colour with red in the low byte, then green, then blue, which is the ordering GDI
    /// calls expect.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern uint GetSysColor(int p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern CGdiObject* bcs(void* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bct(CWnd* p0);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bcu(CDC* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bcv(CWnd* p0, CWnd* p1, int p2, int p3, int p4, int p5, uint p6);

    /// <summary>
    /// Returns nonzero only when all four coordinates match exactly.
    /// </summary>
    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int EqualRect(tagRECT* p0, tagRECT* p1);

    /// <summary>
    /// Gives screen coordinates that include the non-client area, unlike GetClientRect.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int GetWindowRect(HWND__* p0, tagRECT* p1);

    [DllImport("MFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern uint bcw(CWnd* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern int bcx(CWnd* p0, tagMSG* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int bcy(CObject* p0, CRuntimeClass* p1);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern CFrameWnd* bcz(CWnd* p0);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bda(CWnd* p0);

    /// <summary>
    /// The point is passed by value. Left and top edges count as inside, but right and bottom do
    /// not: for the rectangle (0,0,10,10), the point (10,5) is outside.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int PtInRect(tagRECT* p0, tagPOINT p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern CWnd* bdb(HWND__* p0);

    /// <summary>
    /// For a top-level window that has an owner, this returns the owner rather than null.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HWND__* GetParent(HWND__* p0);

    [SuppressUnmanagedCodeSecurity, DllImport("USER32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HWND__* GetActiveWindow();

    /// <summary>
    /// Returns the window that held capture before. Mouse input goes to p0 until ReleaseCapture is
    /// called or another window takes capture, and GetCapture returns null when no window in the
    /// thread holds it.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern HWND__* SetCapture(HWND__* p0);

    /// <summary>
    /// Converts in place. A point from GetCursorPos, which is in screen coordinates, must pass
    /// through here before it can be compared with client rectangles.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int ScreenToClient(HWND__* p0, tagPOINT* p1);

    [SuppressUnmanagedCodeSecurity, DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int GetCursorPos(tagPOINT* p0);

    [DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int ReleaseCapture();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("USER32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern HWND__* GetCapture();

    /// <summary>
    /// Shifts all four edges, so the width and height stay the same.
    /// </summary>
    [DllImport("USER32.DLL", CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int OffsetRect(tagRECT* p0, int p1, int p2);

    [DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public unsafe static extern void bdc(CWnd* p0, tagRECT* p1);

    /// <summary>
    /// p2 is the number of characters to measure, with no terminator needed. The size uses the font
    /// currently selected into p0.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("GDI32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public unsafe static extern int GetTextExtentPoint32W(HDC__* p0, char* p1, int p2, tagSIZE* p3);

    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("MFCMIFC80.DLL", CallingConvention=CallingConvention.ThisCall, SetLastError=true)]
    public unsafe static extern void bdd(CListBox* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public unsafe static extern void* _getFiberPtrId();

    /// <summary>
    /// Ends the process with the runtime error message for number p0 and does not return.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged), DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true)]
    public static extern void _amsg_exit(int p0);

    /// <summary>
    /// Sets the value used by the stack buffer-overrun check. It must run before any function
    /// protected by that check returns, or the check sees a changed value and stops the process.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    /// <summary>
    /// The argument is in milliseconds. Sleep(0) only gives up the rest of the current time slice.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity, DllImport("KERNEL32.dll", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// The string parameter is marshalled by the runtime, unlike the raw char* parameters
    /// elsewhere. With no CharSet given it reaches native code as an ANSI copy. A second overload
    /// omits the Exception.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void bde(string p0, Exception p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void bde(string p0);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void bdf();

    [DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void bdg(Exception p0, Exception p1);

    [SuppressUnmanagedCodeSecurity, DllImport("MSVCP80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void bdh(EventHandler p0);

    /// <summary>
    /// Runs the registered exit handlers and flushes streams. Unlike exit, it leaves the process
    /// running so the caller can carry on.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void _cexit();

    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    public unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Calls the current terminate handler, which aborts the process by default, and does not
    /// return.
    /// </summary>
    [DllImport("MSVCR80.dll", CallingConvention=CallingConvention.Cdecl, SetLastError=true), MethodImpl(MethodImplOptions.Unmanaged), SuppressUnmanagedCodeSecurity]
    public static extern void terminate();
}
