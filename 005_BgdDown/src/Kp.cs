/*
 * Pairs a version string with a single Fpxx object, held by reference.
 */
using System;

namespace BgdDown
{
    public class Kp
    {
        public string Version { get; set; }
        private Fpxx fpxx; 
        public Fpxx Fpxx
        {
            get { return fpxx; }
            set { fpxx = value; }
        }
    }
}
