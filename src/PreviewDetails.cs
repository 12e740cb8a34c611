/*
 * Carries one message's preview fields as strings, plus a list of its attachments. Each string
 * setter ignores null, so a field keeps its last non-null value and stays null only until it is
 * first set. Attachments has no initializer, so it is null until a caller assigns a list.
 */
using System.Collections.Generic;

namespace PrinoVex.UIFramework
{
    public class PreviewDetails
    {
        private string m_strSentOn;
        private string m_strSubject;
        private string m_strTo;
        private string m_strFrom;
        private string m_strCc;
        private string m_strBody;
        private string m_strRtfBody;
        private string m_strHtmlBody;
        

        /// <summary>
        /// Starts as null, so a caller must assign a list before adding to it.
        /// </summary>
        public List<attachmentData> Attachments;

        /// <summary>
        /// Assigning null leaves the old value in place; setting "Mon" and then null still returns
        /// "Mon".
        /// </summary>
        public string SentOn
        {
            get { return m_strSentOn; }
            set { if (value != null) { m_strSentOn = value; } }
        }

        public string Subject
        {
            get{ return m_strSubject;}
            set { if (value != null) { m_strSubject = value; } }
           
        }

        public string To
        {
            get { return m_strTo; }
            set { if (value != null) { m_strTo = value; } }
        }

        public string From
        {
            get { return m_strFrom; }
            set { if (value != null) { m_strFrom = value; } }
        }

        public string CC
        {
            get { return m_strCc; }
            set { if (value != null) { m_strCc = value; } }
        }

        public string Body
        {
            get { return m_strBody; }
            set { if (value != null) { m_strBody = value; } }
        }

        public string RTFBody
        {
            get { return m_strRtfBody; }
            set { if (value != null) { m_strRtfBody = value; } }
        }

        public string HTMLBody
        {
            get { return m_strHtmlBody; }
            set {  if(value !=null){m_strHtmlBody=value;} }
        }

        /// <summary>
        /// One attachment: its file name, raw content bytes, content id, and a Hidden flag.
        /// </summary>
        public class attachmentData
        {
            public string FileName;
            public byte[] AsArray;
            public string ContentId;
            public bool Hidden;
            
        }
    }
}
