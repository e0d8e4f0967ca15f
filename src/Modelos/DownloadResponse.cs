/*
 * Holds a file result: the contents as a string, the content type, the download name, untyped
 * last-modified and entity-tag values, and a range-processing flag.
 */
using System;

namespace Publicacao.Modelos
{
    public class DownloadResponse
    {
        public string fileContents { get; set; }
        public string contentType { get; set; }
        public string fileDownloadName { get; set; }
        public Object lastModified { get; set; }
        public Object entityTag { get; set; }
        public bool enableRangeProcessing { get; set; }
    }
}
