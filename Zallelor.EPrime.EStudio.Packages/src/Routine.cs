using System;
using System.Xml.Serialization;

using Zallelor.Common;

namespace Zallelor.EPrime.EStudio.Packages
{
	[Serializable()]
	[XmlRoot("Routine")]
	public class Routine: ISetModifiedFlag, IModified
	{
		private Package	_package;
		private bool	_modified;

		/// <summary>
		/// A new instance starts out modified, as CertifiedInfo does, so adding one to the package's
		/// list leaves the package unsaved until the next Save.
		/// </summary>
		public Routine()
		{
			_modified = true;
		}

		/// <summary>
		/// Kept out of the XML, because the package sets it each time its list is read.
		/// </summary>
		[XmlIgnore]
		public Package Package
		{
			get {return _package;}
			set {_package = value;}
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
