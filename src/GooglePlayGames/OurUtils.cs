/*
 * Internal delegate reporting progress for an id, with a boolean result callback.
 */
using System;

namespace GooglePlayGames
{
    internal delegate void ReportProgress(string id, double progress,
                                        System.Action<bool> callback);
}
