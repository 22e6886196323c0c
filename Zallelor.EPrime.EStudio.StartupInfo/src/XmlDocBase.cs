using System;
using System.IO;
using System.Xml;

namespace Zallelor.EPrime.EStudio.StartupInfo.Data
{
    /// <summary>
    /// Base of the classes that read and write the editor's XML files. They report what the user
    /// must know through the MessageToUser event instead of throwing.
    /// </summary>
    public abstract class XmlDocBase
    {
        /// <summary>
        /// Holds a message for the user, and whether it tells of an error.
        /// </summary>
        public class MessageToUserEventArgs : EventArgs
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="MessageToUserEventArgs"/> class.
            /// </summary>
            /// <param name="message">The message to show.</param>
            /// <param name="isError">if set to <c>true</c> the message tells of an error.</param>
            public MessageToUserEventArgs(string message, bool isError)
            {
                Message = message;
                IsError = isError;
            }
            /// <summary>
            /// Gets the message to show.
            /// </summary>
            public string Message { get; private set; }
            /// <summary>
            /// Gets a value indicating whether the message tells of an error.
            /// </summary>
            public bool IsError { get; private set; }
        }

        /// <summary>
        /// Occurs when there is a message for the user.
        /// </summary>
        public event EventHandler<MessageToUserEventArgs> MessageToUser;

        /// <summary>
        /// Gets the document that was loaded last.
        /// </summary>
        protected XmlDocument Document { get; private set; }

        /// <summary>
        /// Loads a document whose root element is rootName. A document that can't be read raises an
        /// error message naming source, and leaves Document as it was.
        /// </summary>
        /// <param name="load">Loads the document from its file or stream.</param>
        /// <param name="rootName">The name that the root element must have.</param>
        /// <param name="source">The file or resource the document comes from.</param>
        /// <returns>true if the document was loaded.</returns>
        protected bool LoadDocument(Action<XmlDocument> load, string rootName, string source)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                load(document);
                if (document.DocumentElement.Name != rootName)
                {
                    throw new XmlException(string.Format("The root element is not <{0}>.", rootName));
                }
            }
            catch (Exception ex) when (ex is XmlException || ex is IOException || ex is UnauthorizedAccessException)
            {
                OnMessageToUser(string.Format("{0} could not be read.\n{1}", source, ex.Message), true);
                return false;
            }
            Document = document;
            return true;
        }

        /// <summary>
        /// Raises the MessageToUser event.
        /// </summary>
        /// <param name="message">The message to show.</param>
        /// <param name="isError">if set to <c>true</c> the message tells of an error.</param>
        protected void OnMessageToUser(string message, bool isError)
        {
            if (MessageToUser != null)
            {
                MessageToUser(this, new MessageToUserEventArgs(message, isError));
            }
        }
    }
}
