/*
 * Holds two plain records of string data about software: one for learning files (an SMID, an
 * operation, a language and four paths) and one for a name and summary tied to an SMID, release
 * and language. Neither class reads files or checks values. Every property simply stores and
 * returns its backing field. Every field starts as an empty string, so a fresh object returns no
 * nulls until a caller assigns one.
 */
namespace MiteVel.Utilities.VCUtilities
{
    /// <summary>
    /// The file of Software Learn
    /// </summary>
    public class SoftwareLearnFile
    {

        /// <summary>
        /// Backing field starts empty rather than null; the setter stores whatever it is given,
        /// null included, with no trimming or validation.
        /// </summary>
        private string _smid = string.Empty;

        /// <summary>
        /// SMID of the software
        /// </summary>
        public string SMID
        {
            get { return _smid; }
            set { _smid = value; }
        }

        /// <summary>
        /// Kept as free text: nothing here limits it to the two values the summary names, so any
        /// string, empty or null, is accepted.
        /// </summary>
        private string _operation = string.Empty;
        /// <summary>
        /// Enable or Disable
        /// </summary>
        public string Operation
        {
            get { return _operation; }
            set { _operation = value; }
        }

        private string _language = string.Empty;
        /// <summary>
        /// Language
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }
        /// <summary>
        /// The path properties hold strings only; none is checked for existence, format or a
        /// trailing separator when set.
        /// </summary>
        private string _pathLearnXML = string.Empty;
        /// <summary>
        /// Path of Software Learn XML
        /// </summary>
        public string PathLearnXML
        {
            get { return _pathLearnXML; }
            set { _pathLearnXML = value; }
        }

        private string _pathContent = string.Empty;
        /// <summary>
        /// Path of Content.xml
        /// </summary>
        public string PathContent
        {
            get { return _pathContent; }
            set { _pathContent = value; }
        }

        private string _pathBackground = string.Empty;
        /// <summary>
        /// Path of Background
        /// </summary>
        public string PathBackground
        {
            get { return _pathBackground; }
            set { _pathBackground = value; }
        }
        private string _pathMovie = string.Empty;
        /// <summary>
        /// Path of movie
        /// </summary>
        public string PathMovie
        {
            get { return _pathMovie; }
            set { _pathMovie = value; }
        }



        /// <summary>
        /// Sets the backing fields to empty strings, which the field initializers have already
        /// done, so a new instance has every property equal to string.Empty.
        /// </summary>
        public SoftwareLearnFile()
        {
            _smid = string.Empty;
            _language = string.Empty;
            _pathLearnXML = string.Empty;
            _pathContent = string.Empty;
            _pathBackground = string.Empty;
            _pathMovie = string.Empty;
        }
    }
    /// <summary>
    /// The file of Software Name/Summary
    /// </summary>
    public class SoftwareNameSummary
    {
        private string _smid = string.Empty;

        /// <summary>
        /// SMID of the software
        /// </summary>
        public string SMID
        {
            get { return _smid; }
            set { _smid = value; }
        }

        /// <summary>
        /// The release ID is kept as text, so no numeric parsing or range check happens here.
        /// </summary>
        private string _releaseId = string.Empty;
        /// <summary>
        /// Release ID
        /// </summary>
        public string ReleaseId
        {
            get { return _releaseId; }
            set { _releaseId = value; }
        }
        private string _language = string.Empty;
        /// <summary>
        /// Language
        /// </summary>
        public string Language
        {
            get { return _language; }
            set { _language = value; }
        }
        private string _name = string.Empty;
        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _summary = string.Empty;
        /// <summary>
        /// Note/Description
        /// </summary>
        public string Summary
        {
            get { return _summary; }
            set { _summary = value; }
        }
        /// <summary>
        /// Assigns empty strings to all five fields, leaving a new instance in the same state the
        /// initializers give it.
        /// </summary>
        public SoftwareNameSummary()
        {
            _releaseId = string.Empty;
            _language = string.Empty;
            _name = string.Empty;
            _summary = string.Empty;
            _smid = string.Empty;
        }
    }
}
