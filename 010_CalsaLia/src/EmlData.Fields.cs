/*
 * Gathers one emsHead with lists of EmlImg, EmlExt, EmlCon and EmlAcmp, plus an emlDir string.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class EmlData
    {
        private string emlDir;
        private EmlHead emsHead;
        private List<EmlImg> emsImgs;
        private List<EmlExt> emsExts;
        private List<EmlCon> emsCons;
        private List<EmlAcmp> emsAcmps;
    }

}
