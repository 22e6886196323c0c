// Stand-in for the native headers of the Windows desktop program whose calls Module1/src/Module1.cs
// declares: MFC, ATL, Win32 and C++ library types. Their bodies live in Windows DLLs that these machines
// cannot have, so each type is declared empty, only so that the declarations compile. Nothing runs them.

namespace ATL { }
namespace b { }
namespace std { }

public struct Progress { public enum State { } }

public enum AnnotationTypeConstants { }
public enum SourceConstants { }

/// <summary>
/// Unlike MFC, where CWnd, CDC and the like derive from CCmdTarget and CObject, these are unrelated
/// empty structs, so none converts to another.
/// </summary>
public struct AFX_MODULE_STATE { }
public struct CAnnotation { }
public struct CAnnotationsList { }
public struct CArrLevels { }
public struct CButton { }
public struct CClientDC { }
public struct CCmdTarget { }
public struct CComboBox { }
public struct CCommandLineInfo { }
public struct CContentsList { }
public struct CControlBar { }
public struct CControlCreationInfo { }
public struct CCtrlView { }
public struct CDC { }
public struct CDataExchange { }
public struct CDataRecordList { }
public struct CDataRecordSession { }
public struct CDialog { }
public struct CDocTemplate { }
public struct CDocument { }
public struct CEPrimeFile { }
public struct CEdit { }
public struct CFileDialog { }
public struct CFileException { }
public struct CFileFind { }
public struct CFont { }
public struct CFrameWnd { }
public struct CGdiObject { }
public struct CGeneralPropPage { }
public struct CImageList { }
public struct CInterfaceInfo { }
public struct CListBox { }
public struct CListCtrl { }
public struct CListView { }
public struct CMapFormats { }
public struct CMapVariables { }
public struct CMenu { }
public struct CObList { }
public struct CObject { }
public struct COccManager { }
public struct COleDateTime { }
public struct CPaintDC { }
public struct CPictureHolder { }
public struct CPropertyPage { }
public struct CPropertySheet { }
public struct CRect { }
public struct CRuntimeClass { }
public struct CSession { }
public struct CSingleDocTemplate { }
public struct CSplitPath { }
public struct CSplitterWnd { }
public struct CStatusBar { }
public struct CStdioFile { }
public struct CStringArray { }
public struct CTabCtrl { }
public struct CToolBar { }
public struct CVersionInfo { }
public struct CView { }
public struct CWinApp { }
public struct CWinThread { }
public struct CWnd { }
public struct HBITMAP__ { }
public struct HBRUSH__ { }
public struct HDC__ { }
public struct HICON__ { }
public struct HINSTANCE__ { }
public struct HKEY__ { }
public struct HMENU__ { }
public struct HPALETTE__ { }
public struct HRGN__ { }
public struct HRSRC__ { }
public struct HWND__ { }
public struct IAtlStringMgr { }
public struct IStorage { }
public struct IStream { }
public struct _EXCEPTION_POINTERS { }
public struct _IMAGELIST { }
public struct _OSVERSIONINFOW { }
public struct _RTL_CRITICAL_SECTION { }
public struct _SYSTEMTIME { }
public struct _WIN32_FIND_DATAW { }
public struct __POSITION { }
public struct av { }
public struct aw { }
public struct bm { }
public struct bn { }
public struct ios_base { }
public struct tagCREATESTRUCTW { }
public struct tagMSG { }
public struct tagOFNW { }
public struct tagPOINT { }
public struct tagRECT { }
public struct tagSIZE { }
public struct tm { }
