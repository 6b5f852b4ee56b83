/*
 * Three plain classes that only declare private fields: OcrImgResult holds a code, a success flag
 * and a list of OcrImgRet entries, and each entry holds a decimal score, text and an OcrRect.
 */
using System.Collections.Generic;

namespace MainProduct.Model.OcrImg
{
    public class OcrImgResult
    {
        private string _code;
        private List<OcrImgRet> _data;
        private bool _success;
    }
    public class OcrImgRet
    {
        /// <summary>
        /// Score
        /// </summary>
        private decimal _score;
        /// <summary>
        /// Text
        /// </summary>
        private string _text;
        private OcrRect _textRectangle;
    }
    public class OcrRect
    {
        private int _x1;
        private int _x2;
        private int _x3;
        private int _x4;
        private int _y1;
    }
}
