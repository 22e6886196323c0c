using System;

namespace Zallelor.Common
{
    /// <summary>
    /// A three-part version number that XmlSerializer writes as its Major, Minor and Build elements.
    /// </summary>
    [Serializable]
    public class ZallelorVersion
    {
        public enum CompareLevel
        {
            Major,
            Minor,
            Build
        }

        public enum CompareStatus
        {
            Older,
            Same,
            Newer
        }

        private int _major;
        private int _minor;
        private int _build;

        public int Major
        {
            get
            {
                return _major;
            }

            set
            {
                _major = value;
            }
        }

        public int Minor
        {
            get
            {
                return _minor;
            }

            set
            {
                _minor = value;
            }
        }

        public int Build
        {
            get
            {
                return _build;
            }

            set
            {
                _build = value;
            }
        }

        /// <summary>
        /// Tells where other stands against this version, comparing the parts from Major down to
        /// level; the parts below level are not looked at.
        /// </summary>
        public CompareStatus Compare(ZallelorVersion other, CompareLevel level)
        {
            int[] mine = { _major, _minor, _build };
            int[] theirs = { other.Major, other.Minor, other.Build };

            for (int part = 0; part <= (int)level; part++)
            {
                if (theirs[part] > mine[part])
                {
                    return CompareStatus.Newer;
                }
                if (theirs[part] < mine[part])
                {
                    return CompareStatus.Older;
                }
            }
            return CompareStatus.Same;
        }
    }
}
