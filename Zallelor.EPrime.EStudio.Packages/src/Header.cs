/*
 * Holds a package's header, written as a Header XML element: the package name, whether to
 * increment the build on save, and the version. Each setter raises the modified flag only when the
 * value actually changes, and callers clear it with SetModifiedFlag(false), e.g. after a save.
 */
using System;
using System.Xml.Serialization;

using Zallelor.Common;

namespace Zallelor.EPrime.EStudio.Packages
{
	[Serializable()]
	[XmlRoot("Header")]
	public class Header: ISetModifiedFlag, IModified
	{
		private Package			_package;
		private string			_packageName;
		private bool			_incrementBuildOnSave;
		private ZallelorVersion	_version;
		private bool			_modified;

		/// <summary>
		/// A new instance starts out modified, as CertifiedInfo does.
		/// </summary>
		public Header()
		{
			_packageName			= "";
			_incrementBuildOnSave	= false;
			// Starts at version 0.0.0, because the int fields default to zero.
			_version				= new ZallelorVersion();
			_modified				= true;
		}

		/// <summary>
		/// Kept out of the XML, because the package sets it when the header is attached.
		/// </summary>
		[XmlIgnore]
		public Package Package
		{
			get {return _package;}
			set {_package = value;}
		}

		public string PackageName
		{
			get {return _packageName;}
			set
			{
				if (_packageName != value)
				{
					_packageName = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public bool IncrementBuildOnSave
		{
			get {return _incrementBuildOnSave;}
			set
			{
				if (_incrementBuildOnSave != value)
				{
					_incrementBuildOnSave = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public ZallelorVersion Version
		{
			get {return _version;}
			set
			{
				// ZallelorVersion does not overload !=, so this compares references. Assigning a
				// different instance with the same numbers still marks the header modified.
				if (_version != value)
				{
					_version = value;
					this.SetModifiedFlag(true);
				}
			}
		}

		public bool IsModified()
		{
			return _modified;
		}

		public void SetModifiedFlag(bool modified)
		{
			_modified = modified;
		}
	}
}
