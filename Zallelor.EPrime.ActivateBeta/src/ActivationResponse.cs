/*
 * Carries the outcome of an activation attempt back to the client as XML. It holds an error number
 * and message, an optional information message, the request echoed back, and the activation and
 * expiry timestamps. ErrorNumber drives the result: Success is computed from it rather than
 * stored.
 */
using System;
using System.Xml.Serialization;
using Zallelor.Common;

namespace Zallelor.EPrime.ActivateBeta
{
    [Serializable]
    public class ActivationResponse
    {
        private int _errorNumber;
        private string _errorMessage;
        private String _informationMessage;
        /// <summary>
        /// Neither constructor sets this field or the two dates. They stay null and
        /// DateTime.MinValue until assigned.
        /// </summary>
        private ActivationRequest _activationRequest;
        private DateTime _dateTimeExpireUtc;
        private DateTime _dateTimeActivationUtc;

        /// <summary>
        /// Starts in a failed state (-999, "Internal Error"), so an instance that is never filled
        /// in reads as an error, not as success.
        /// </summary>
        public ActivationResponse()
        {
            _errorNumber = -999;
            _errorMessage = "Internal Error";
            _informationMessage = "";
        }

        /// <summary>
        /// Sets the error pair directly. Passing 0 as number makes Success true whatever the
        /// message says.
        /// </summary>
        public ActivationResponse(int number, string message)
        {
            _errorNumber = number;
            _errorMessage = message;
            _informationMessage = "";
        }

        /// <summary>
        /// True only when ErrorNumber is exactly 0, so the default -999 gives false. With no
        /// setter, this property is not written by XmlSerializer.
        /// </summary>
        [XmlElement("Success")]
        public Boolean Success
        {
            get
            {
                return _errorNumber == 0;
            }
        }

        [XmlElement("ErrorNumber")]
        public int ErrorNumber
        {
            get
            {
                return _errorNumber;
            }

            set
            {
                _errorNumber = value;
            }
        }

        [XmlElement("ErrorMessage")]
        public string ErrorMessage
        {
            get
            {
                return _errorMessage;
            }

            set
            {
                _errorMessage = value;
            }
        }

        [XmlElement("InformationMessage")]
        public string InformationMessage
        {
            get
            {
                return _informationMessage;
            }

            set
            {
                _informationMessage = value;
            }
        }

        [XmlElement("ActivationRequest")]
        public ActivationRequest ActivationRequest
        {
            get
            {
                return _activationRequest;
            }

            set
            {
                _activationRequest = value;
            }
        }

        [XmlElement("ExpireDateUtc")]
        public DateTime ExpireDateUtc
        {
            get
            {
                return _dateTimeExpireUtc;
            }

            set
            {
                _dateTimeExpireUtc = value;
            }
        }

        [XmlElement("ActivationDateUtc")]
        public DateTime ActivationDateUtc
        {
            get
            {
                return _dateTimeActivationUtc;
            }

            set
            {
                _dateTimeActivationUtc = value;
            }
        }
    }
}
