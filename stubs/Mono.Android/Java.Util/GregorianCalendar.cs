// Android stand-in: java.util.GregorianCalendar, a moment (now, when made) that fields can be added to.
using System;

namespace Java.Util
{
    public class GregorianCalendar : Java.Lang.Object
    {
        private DateTimeOffset _moment = DateTimeOffset.UtcNow;

        public Date Time => new Date(_moment.ToUnixTimeMilliseconds());

        public void Add(CalendarField field, int value)
        {
            if (field != CalendarField.Year)
            {
                throw new ArgumentException("unsupported field " + field);
            }
            _moment = _moment.AddYears(value);
        }
    }
}
