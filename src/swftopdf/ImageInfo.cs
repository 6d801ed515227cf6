/*
 * Carries one converted page: the source SWF path, the source and Word images with their paths, a
 * page index and an error flag. CompareTo orders instances by PageIndex, so sorting a list of them
 * puts pages in order.
 */
using System;
using System.Drawing;

namespace swftopdf
{
    public class ImageInfo:IComparable
    {
        public string SourceSwfFile;

        public Image SourceImage;
        public string SourceImagePath;

        public Image WordImage;
        public string WordImagePath;

        public int PageIndex;
        public bool IsError;

        public ImageInfo()
        {
            SourceSwfFile = "";
            SourceImage = null;
            SourceImagePath = "";
            WordImage = null;
            WordImagePath = "";
            PageIndex = 0;
            IsError = false;
        }

        public int CompareTo(object obj)
        {
            // Only PageIndex is compared: 3 against 5 yields -1. A null obj throws
            // NullReferenceException when PageIndex is read.
            int result = 1;

            ImageInfo other = (ImageInfo)obj;

            if (this.PageIndex == other.PageIndex)
                result = 0;

            else if (this.PageIndex > other.PageIndex)
                result = 1;

            else if (this.PageIndex < other.PageIndex)
                result = -1;

            return result;
        }
    }







}
