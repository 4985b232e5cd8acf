// Stand-in for Microsoft.WindowsMobile.PocketOutlook (the device's calendar and mail).
// The stand-in device keeps added appointments and sent mail in a process-wide store and
// writes one line for each to standard output.
using System;
using System.Collections.Generic;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Appointment
    {
        public string Subject { get; set; }
        public string Body { get; set; }
        public DateTime Start { get; set; }
        public TimeSpan Duration { get; set; }
        public int ReminderMinutesBeforeStart { get; set; }
        public string Categories { get; set; }
        public bool ReminderVibrate { get; set; }
        public bool ReminderLed { get; set; }
        public bool ReminderRepeat { get; set; }
        public bool ReminderSound { get; set; }
    }

    public class AppointmentCollection
    {
        private readonly List<Appointment> items = new List<Appointment>();

        public int Count { get { return items.Count; } }

        public Appointment this[int index] { get { return items[index]; } }

        public void Add(Appointment appointment)
        {
            lock (items) items.Add(appointment);
            Console.WriteLine("[device] appointment {0:yyyy-MM-dd HH:mm} -{1}min: {2}",
                appointment.Start, appointment.ReminderMinutesBeforeStart, appointment.Subject);
        }
    }

    public class AppointmentFolder
    {
        public AppointmentCollection Items { get; } = new AppointmentCollection();
    }

    public class Recipient
    {
        public Recipient(string address) { Address = address; }
        public string Address { get; private set; }
    }

    public class EmailMessage
    {
        public List<Recipient> To { get; } = new List<Recipient>();
        public string Subject { get; set; }
        public string BodyText { get; set; }
    }

    public class EmailAccount
    {
        public static readonly List<EmailMessage> Sent = new List<EmailMessage>();

        public void Send(EmailMessage message)
        {
            if (message.To.Count == 0) throw new InvalidOperationException("No recipient");
            lock (Sent) Sent.Add(message);
            Console.WriteLine("[device] mail to {0}: {1}", message.To[0].Address, message.Subject);
        }
    }

    public class OutlookSession : IDisposable
    {
        private static readonly AppointmentFolder appointments = new AppointmentFolder();
        private static readonly List<EmailAccount> accounts = new List<EmailAccount> { new EmailAccount() };

        public AppointmentFolder Appointments { get { return appointments; } }

        public IList<EmailAccount> EmailAccounts { get { return accounts; } }

        /// <summary>
        /// This Dispose does nothing, unlike the device's OutlookSession, which ends its Pocket
        /// Outlook session.
        /// </summary>
        public void Dispose() { }
    }
}
