/*
 * Holds one image for JSON output as a caption plus the picture bytes encoded as a Base64 string.
 * It is built either from a caption and bytes or from a DataRow's named picture and description
 * columns, and it can decode the string back to bytes.
 */
using System;
using System.Data;

namespace EvvaRex
{
    public class CaptionedImage
    {
        public string caption { get; private set; }
        public string description { get; private set; }
        public string image { get; private set; }   //can be encoded as base 64 to make bytestrings work in json


        /// <summary>
        /// Returns null when the row is null or when both named columns are null; otherwise either
        /// part of the result may be null.
        /// </summary>
        public static CaptionedImage GetCaptionedImage(DataRow row, string pic, string description)
        {
            if (row == null) return null;

            byte[] picDat = null;
            if (!row.IsNull(pic)) picDat = (byte[])row[pic];

            string picDesc = null;
            if (!row.IsNull(description)) picDesc = (string)row[description];

            if (picDat != null || picDesc != null)
            {
                return new CaptionedImage(picDesc, picDat);
            }
            return null;
        }

        public CaptionedImage()
        {
        }

        public CaptionedImage(string description, string image)
        {
            this.caption = description;
            this.image = image;
        }

        public CaptionedImage(string description, byte[] image)
        {
            this.caption = description;
            this.image = image == null ? null : Convert.ToBase64String(image);
        }

        public byte[] GetImageBytes()
        {
            // Throws when image is null or is not valid Base64.
            return Convert.FromBase64String(this.image);
        }
    }
}
