namespace ValsaRa
{
    public partial class DataSetDbAlarmLogView
    {
        public partial class DbAlarmLogViewRow
        {
            /// <summary>The text of the alarm ("" when none was stored).</summary>
            public string XAlarmText => IsAlarmTextNull() ? "" : AlarmText;

            /// <summary>The body of the alarm's e-mail ("" when none was stored).</summary>
            public string XEmailBody => IsAlarmEmailTextNull() ? "" : AlarmEmailText;

            /// <summary>The plain e-mail addresses the alarm was sent to, in the order of their EventState bits.</summary>
            public string XEmailAdresses => IsEmailAdressesNull() ? "" : MekmRowCrypt.DecryptEmail(EmailAdresses);
        }
    }
}
