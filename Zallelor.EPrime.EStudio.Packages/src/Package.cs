/*
 * Loads, tracks and saves a package: a header, optional certification info, lists of routines and
 * references, and several script text sections, stored as encrypted XML. FromFilename refuses
 * plain-XML and section-based files, then decrypts and deserializes the rest and checks its schema
 * version before accepting it. FromMemoryStream does the same check on an unencrypted stream.
 * Setters raise the modified flag when a value changes, and IsModified also asks every child
 * object; SetModifiedFlag(false) clears them all after a load or a Save. Save encrypts the
 * serialized XML and writes it to Filename.
 */
using System;
using System.Runtime.Serialization; //For Exceptions
using System.Collections;
using System.IO;
using System.Xml.Serialization;

using Zallelor.Common;

namespace Zallelor.EPrime.EStudio.Packages
{
	[Serializable()]
	[XmlRoot("Package")]
	public class Package: ISetModifiedFlag, IModified, IPackage
	{
		#region "Private Vars"

		/// <summary>
		/// Not serialized, so FromFilename and SaveAs supply it; Title is derived from it.
		/// </summary>
		private string		_filename;

		private Header		_header;
		private string		_declare;
		private string		_global;
		private string		_initGlobals;
		private string		_unInitGlobals;
		private string		_initPackages;
		private string		_unInitPackages;
		private ArrayList	_references;
		private ArrayList	_routines;
		/// <summary>
		/// Own dirty flag; IsModified reports it only after every child has reported unmodified.
		/// </summary>
		private bool _modified;

		//Version of Schema when saved
		private ZallelorVersion		_schemaVersion;
		private CertifiedInfo	_certifiedInfo;
		/// <summary>
		/// Stored feature bits, returned by PackageFeatures only while the package is certified.
		/// </summary>
		private int				_packageFeatures;

		#endregion

		#region "Constructors"

		public Package()
		{
			// Reset builds the default children and clears every flag, so a new package starts
			// unmodified.
			Reset();
		}

		/// <summary>
		/// Sets package to a "clean" state
		/// </summary>
		private void Reset()
		{
			_header				= new Header();
			// The header is created before SetModifiedFlag(false) runs at the end of Reset, so its
			// flag is cleared too.
			_header.Package		= this;

			_declare			= "";
			_global				= "";
			_initGlobals		= "";
			_unInitGlobals		= "";
			_initPackages		= "";
			_unInitPackages		= "";
			_references			= new ArrayList();
			_routines			= new ArrayList();
			// New packages carry the current schema version, so a file they save passes the
			// version check in both loaders.
			_schemaVersion		= GetSchemaVersion();
			// Null means uncertified, which IsCertified and PackageFeatures test.
			_certifiedInfo		= null;
			_packageFeatures	= 0;

			this.SetModifiedFlag(false);
		}
		#endregion

		#region "Static Routines"

		/// <summary>
		/// Version written into every new package and compared against every loaded one; only Major
		/// is set, to 2.
		/// </summary>
		public static ZallelorVersion GetSchemaVersion()
		{
			ZallelorVersion schemaVersion	= new ZallelorVersion();
			schemaVersion.Major			= 2;
			return schemaVersion;
		}

		public static Package FromFilename(string filename)
		{
			Stream			loadedStream		= null; 
			StreamReader	streamReader		= null; //To check if Old EP2 PACKAGE
			Package			loadedObject		= null;

			try 
			{
				loadedStream	= File.OpenRead(filename);
				streamReader	= new StreamReader(filename);
				string content	= streamReader.ReadToEnd();

				if (!String.IsNullOrEmpty(content))
				{
					// Line breaks are removed first, so the prefix test matches whether the file
					// used CRLF, LF or a single line.
					string testContent	= content.Replace("\r", "");
					testContent			= testContent.Replace("\n", "");

					string schemaCheck	= "<?xml version=\"1.0\" encoding=\"utf-16\"?>" + 
										"<Package " + 
											"xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" " + 
											"xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">";
					// An ordinal match on the unencrypted XML declaration and root tag marks a
					// plain-XML file, refused as an older schema; a "[Header]" marker anywhere
					// marks a section-based file, refused as legacy.
					if (testContent.StartsWith(schemaCheck, StringComparison.Ordinal))
					{
						//It is an old EP2 package
						throw new SchemaVersionOlderException();
					}
					else if (testContent.IndexOf("[Header]") >= 0)
					{
						//It is an old EP1 package
						throw new LegacyPackageException();
					}

					// Only content that passed both format checks reaches decryption.
					string decryptedContent	= Cryptography.DecryptString(content);

					if (!String.IsNullOrEmpty(decryptedContent))
					{
						// The cast yields null when the XML is not a Package, which falls through
						// to InvalidPackageException below.
						loadedObject	= Serialization.LoadObjectFromXml(decryptedContent, 
																		typeof(Package)) as Package;
						if (loadedObject != null)
						{
							ZallelorVersion.CompareStatus comp					= GetSchemaVersion().
																				Compare(loadedObject.SchemaVersion, 
																						ZallelorVersion.CompareLevel.Build);
							// Newer and Older raise their exceptions; any other status accepts the
							// package.
							switch(comp)
							{
								case ZallelorVersion.CompareStatus.Newer:
								{
									throw new SchemaVersionNewerException();
								}
								case ZallelorVersion.CompareStatus.Older:
								{
									throw new SchemaVersionOlderException();
								}
								default:
								{
									// Filename is set before the flag is cleared, because the
									// Filename setter marks the package modified.
									loadedObject.Filename	= filename;
									loadedObject.SetModifiedFlag(false);
									break;
								}
							}
						}//End if object exists
					}//End if content exists
				}//End if content not Empty

				// Covers an empty file, an empty decryption result and a failed deserialization
				// alike.
				if (loadedObject == null)
				{
					throw new InvalidPackageException();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				// Both handles are closed whether loading succeeded or threw.
				if (loadedStream != null)
				{
					loadedStream.Close();
				}
				if(streamReader != null)
				{
					streamReader.Close();
				}
			}
			return loadedObject;
		}

		/// <summary>
		/// No legacy checks and no decryption here, and Filename stays unset, so Title falls back
		/// to the header name. A null stream throws FileNotFoundException, but a stream that is not
		/// a Package returns null instead of throwing.
		/// </summary>
		public static Package FromMemoryStream(MemoryStream loadedStream)
		{
			if (loadedStream == null)
			{
				throw new System.IO.FileNotFoundException("Empty Resource");
			}

			Package loadedObject = null; 

			try 
			{
				loadedObject		= Serialization.LoadObjectFromXml(loadedStream, 
																	typeof(Package)) as Package; 
				if (loadedObject != null)
				{
					ZallelorVersion.CompareStatus comp					= GetSchemaVersion().
																		Compare(loadedObject.SchemaVersion,
																				ZallelorVersion.CompareLevel.Build);
					switch(comp)
					{
						case ZallelorVersion.CompareStatus.Newer:
						{
							throw new SchemaVersionNewerException();
						}
						case ZallelorVersion.CompareStatus.Older:
						{
							throw new SchemaVersionOlderException();
						}
						default:
						{
							loadedObject.SetModifiedFlag(false);
							break;
						}
					}
				}//End if object exists
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				// The caller's stream is always closed, so it cannot be reused after this call.
				if (loadedStream != null)
				{
					loadedStream.Close();
				}		
			}
			return loadedObject;
		}
		#endregion

		#region ISetModifiedFlag Members

		/// <summary>
		/// Returns true at the first changed child, checking header, certification info, routines
		/// and then references. List items must be Routine and Reference, or the foreach cast
		/// throws InvalidCastException.
		/// </summary>
		public bool IsModified()
		{
			//From ISetModifiedFlag
			if ((_header != null) && (_header.IsModified()))
				{return true;}

			//From ISetModifiedFlag
			if ((_certifiedInfo != null) && (_certifiedInfo.IsModified()))
				{return true;}

			//From ISetModifiedFlag
			if (_routines != null)
			{
				foreach(Routine routine in _routines)
				{
					if (routine.IsModified())
						{return true;}
				}
			}

			//From ISetModifiedFlag
			if (_references != null)
			{
				foreach(Reference reference in _references)
				{
					if (reference.IsModified())
						{return true;}
				}
			}

			return _modified;
		}

		public void SetModifiedFlag(bool modified)
		{
			// Only clearing cascades. Setting true marks just this package, e.g. a Declare edit
			// makes IsModified true while Header.IsModified stays false.
			if (!modified) 
			{
				if (_header != null)
				{
					_header.SetModifiedFlag(modified);
				}

				if (_certifiedInfo != null)
				{
					_certifiedInfo.SetModifiedFlag(modified);
				}

				//From ISetModifiedFlag
				if (_routines != null)
				{
					foreach(Routine routine in _routines)
					{
						routine.SetModifiedFlag(modified);
					}
				}

				//From ISetModifiedFlag
				if (_references != null)
				{
					foreach(Reference reference in _references)
					{
						reference.SetModifiedFlag(modified);
					}
				}
			}

			_modified = modified;
		}

		#endregion
		#region "Serializable Members"

		[XmlElement("SchemaVersion")]
		public ZallelorVersion SchemaVersion
		{
			get
			{
				return _schemaVersion; 
			}
			set
			{
				if (_schemaVersion != value)
				{
					_schemaVersion = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public CertifiedInfo CertifiedInfo
		{
			get {return _certifiedInfo;}
			set 
			{
				// Assigning an instance certifies the package and assigning null removes
				// certification; both mark it modified.
				if (_certifiedInfo != value)
				{
					_certifiedInfo	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		[XmlArray("References"), XmlArrayItem("Reference", typeof(Reference))]
		public ArrayList References
		{
			get
			{
				// Each read re-points every reference at this package, so items deserialized from
				// XML or added to the returned list get their parent link on the next access.
				foreach (Reference reference in this._references)
				{
					reference.Package	= this;
				}
				return _references;
			}
			set
			{
				// The list is stored as given, without linking; the next get links its items.
				_references	= value;
				this.SetModifiedFlag(true);
			}
		}

		[XmlArray("Routines"), XmlArrayItem("Routine", typeof(Routine))]
		public ArrayList Routines
		{
			get 
			{
				// As with References, each read re-points every routine at this package.
				foreach (Routine r in _routines)
				{
					r.Package = this;
				}
				return _routines;
			}
			set
			{
				_routines	= value;
				this.SetModifiedFlag(true);
			}
		}

		public Header Header
		{
			get{ return _header;}
			set
			{
				// The value must not be null, because it is dereferenced at once.
				_header			= value;
				_header.Package = this;
				this.SetModifiedFlag(true);
			}
		}

		public string Declare
		{
			get {return _declare;}
			set
			{
				// String comparison by value: assigning identical text leaves the flag alone, so
				// only real edits dirty the package.
				if (_declare != value)
				{
					_declare	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public string Global
		{
			get{return _global;}
			set
			{
				if (_global != value)
				{
					_global	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public string InitGlobals
		{
			get	{ return _initGlobals; }
			set
			{
				if (_initGlobals != value)
				{
					_initGlobals	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public string UnInitGlobals
		{
			get {return _unInitGlobals;}
			set 
			{ 
				if (_unInitGlobals != value)
				{
					_unInitGlobals	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public string InitPackages
		{
			get{return _initPackages;}
			set
			{
				if (_initPackages != value)
				{
					_initPackages	= value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public string UnInitPackages
		{
			get{return _unInitPackages;}
			set
			{
				if (_unInitPackages != value)
				{
					_unInitPackages	= value;
					this.SetModifiedFlag(true);
				}
			}
		}
		#endregion
		#region "Instance Members"
		
		[XmlIgnore]
		public string Filename
		{
			get{return _filename;}
			set
			{
				if (_filename != value)
				{
					_filename = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		[XmlIgnore]
		public string Title
		{
			get
			{
				// With no filename, a header name "Stroop" gives "Stroop" and no name gives
				// "Untitled"; a filename "C:\pkgs\Stroop.pkg" gives "Stroop" whatever the header
				// says.
				if (String.IsNullOrEmpty(_filename))
				{
					if ((_header!= null) && (!String.IsNullOrEmpty(_header.PackageName)))
					{
						return _header.PackageName;
					}
					return "Untitled";				
				}
				else
				{
					string fileTitle	= System.IO.Path.GetFileNameWithoutExtension(_filename);
					if (fileTitle == null)
					{
						return "Untitled";
					}
					return fileTitle;
				}
			}
		}

		public bool IsCertified()
		{
			return (_certifiedInfo != null);
		}

		public void Save()
		{
			try 
			{
				// A package that has never had a filename must go through SaveAs first.
				if (String.IsNullOrEmpty(_filename))
				{
					throw new NullReferenceException("Filename has not been defined.");
				}

				// Build is raised before serializing, so the written file carries the new number,
				// e.g. 7 becomes 8.
				if (_header.IncrementBuildOnSave)
				{
					_header.Version.Build += 1;
				}

				// An empty serialization aborts before anything is written, leaving the existing
				// file untouched.
				string serializedData = Serialization.SaveObjectToXml(this, typeof (Package));
				if (serializedData.Length == 0)
				{
					throw new SerializationException("File can not be saved.");
				}

				string encryptedContent	= Cryptography.EncryptString(serializedData);
				if (!String.IsNullOrEmpty(encryptedContent))
				{
					// Overwrites the file with the encrypted text, the form FromFilename decrypts.
					using (StreamWriter streamWriter = new StreamWriter(_filename))
					{
						streamWriter.Write(encryptedContent);
						streamWriter.Close();
					}
				}
				// Clears this package and every child flag, the same as after a load.
				this.SetModifiedFlag(false);
			}
			catch(System.Exception errEx)
			{
				throw errEx;
			}
		}

		#endregion
		#region "Instance Routines"

		public int PackageFeatures
		{
			get
			{
				// An uncertified package reports 0x20000000 whatever is stored. For example,
				// setting 5 without CertifiedInfo still reads 0x20000000, and it reads 5 once
				// CertifiedInfo is assigned.
				if (!IsCertified())
				{
					return 0x20000000;
				}
				else
				{
					return this._packageFeatures;
				}
			}
			set
			{
				if (_packageFeatures != value)
				{
					_packageFeatures = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public void SaveAs(string filename)
		{
			// Assigned directly, so the Filename setter's flag is skipped; Save then clears all
			// flags.
			_filename	= filename;
			Save();
		}

		public bool CanOpen()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public bool Open()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion
	} // End Package class


	/// <summary>
	/// Adds nothing; its state comes from Package's Reset.
	/// </summary>
	internal class PackageCertified : Package
	{
		public PackageCertified():base()
		{
		}
	}

	[Serializable()]
	[XmlRoot("Package")]
	internal class PackageUser : Package
	{
		/// <summary>
		/// Private, so only code inside PackageUser can create instances.
		/// </summary>
		private PackageUser():base()
		{
		}
	}

	#region
	public class LegacyPackageException: ZallelorException
	{
		public LegacyPackageException() : base("The package is from an older version of E-Prime")
		{
		}
	}

	/// <summary>
	/// Both version exceptions derive from SchemaVersionMismatchException, so one catch covers a
	/// mismatch in either direction.
	/// </summary>
	public class SchemaVersionOlderException: SchemaVersionMismatchException
	{
		public SchemaVersionOlderException() : base("The schema version is older than expected.")
		{
		}
	}

	public class SchemaVersionNewerException: SchemaVersionMismatchException
	{
		public SchemaVersionNewerException() : base("The schema version is newer than expected.")
		{
		}
	}

	public class SchemaVersionMismatchException: ZallelorException
	{
		public SchemaVersionMismatchException(string message) : base(message)
		{
		}
	}

	/// <summary>
	/// Raised by FromFilename when nothing usable deserializes.
	/// </summary>
	public class InvalidPackageException: ZallelorException
	{
		public InvalidPackageException() : base("The file is not a valid package.")
		{
		}
	}
	#endregion

	#region
	[Serializable()]
	[XmlRoot("CertifiedInfo")]
	public class CertifiedInfo: ISetModifiedFlag, IModified
	{
		private int	_haspFeature;
		private bool _modified;

		public CertifiedInfo()
		{
			_haspFeature		= 0;
			// Starts modified, so a new instance attached to a package counts as a change until a
			// load or Save clears it.
			_modified			= true;
		}

		public int HaspFeature
		{
			get {return _haspFeature;}
			set 
			{
				if (_haspFeature != value)
				{
					_haspFeature = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		/// <summary>
		/// Has no children, so only its own flag counts.
		/// </summary>
		public bool IsModified()
		{
			return _modified;
		}

		public void SetModifiedFlag(bool modified)
		{
			_modified = modified;
		}
	}
	#endregion

	/// <summary>
	/// PackageFeatures is read-only through this interface, so changing the features needs the
	/// Package type.
	/// </summary>
	public interface IPackage
	{
		ArrayList Routines { get; set; }
		ArrayList References { get; set; }
		string Declare { get; set; }
		Header Header { get; set; }
		string Global { get; set; }
		string InitGlobals { get; set; }
		string UnInitGlobals { get; set; }
		string InitPackages { get; set; }
		string UnInitPackages { get; set; }
		string Filename { get; set; }
		int PackageFeatures { get; }
		bool CanOpen();
		void Save();
        void SaveAs(string filename);
        bool Open();
		bool IsCertified();
	}
} // End EPrime.Packages Namespace
