/*
 * Tracking service resolved through DependencyService. States and actions carry object-valued
 * data; handled exceptions and breadcrumbs carry string-valued data.
 */
using System.Collections.Generic;
using System;

namespace CalvaVio.Forms.Data.Analytics
{
    public interface IADBMobile
    {
        string AdId();
        void TrackState(string state, Dictionary<string, object> data);
        void TrackAction(string state, Dictionary<string, object> data);
        void TrackNewRelicHandledException(Exception ex, Dictionary<string, string> data);
        void TrackNewRelicBreadCrumb(string state, Dictionary<string, string> data);
    }
}
