/*
 * Builds a media clip data dictionary that names the clip after the file, records its MIME type
 * and points at the file specification's reference.
 */
using System;

namespace iTextSharp.text.pdf {
    public class PdfMediaClipData : PdfDictionary {

        public PdfMediaClipData(String file, PdfFileSpecification fs, String mimeType) {
            Put(PdfName.TYPE, PdfName.MEDIACLIP);
            Put(PdfName.S, PdfName.MCD);
            Put(PdfName.N, new PdfString("Media clip for " + file));
            Put(PdfName.CT, new PdfString(mimeType));
            Put(PdfName.D, fs.Reference);
        }
    }
}
