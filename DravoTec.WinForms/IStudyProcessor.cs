using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using SysaVo.WinForms.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms
{
    /// <summary>
    /// Computes a series study from the data of the series it studies.
    /// </summary>
    public interface IStudyProcessor
    {
        /// <summary>Fills the values of the study series.</summary>
        void CalculateData(SeriesStudy study);

        /// <summary>Gets the gallery the study is painted with, null for the series gallery.</summary>
        IGalleryType Gallery { get; set; }

        /// <summary>Gets the extended gallery interface of <see cref="Gallery"/>.</summary>
        IGalleryTypeEx GalleryEx { get; set; }

        /// <summary>The gallery the study is drawn with when none is chosen.</summary>
        Gallery DefaultGallery { get; }
    }
}
