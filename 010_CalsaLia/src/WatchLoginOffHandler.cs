/*
 * A bool-returning event delegate. With several subscribers, the invoker sees only the last
 * handler's result.
 */
using System;

namespace CalsaLia
{
    public delegate bool WatchLoginOffHandler(object sender, EventArgs e);
}
