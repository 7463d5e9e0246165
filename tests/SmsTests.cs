/*
 * Starts the SMS stub at most once for the test class through an xUnit class fixture, then checks
 * that the service client can queue a message, read back its status and reject a short number. The
 * fixture launches the Python stub only if nothing listens on the port yet, and it stops the stub
 * afterwards only if it started it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using AlleRex.WSDL;
using Xunit;

namespace AlleRex.Tests
{
    /// <summary>Démarre le remplaçant du service SMS (stubs/sms, 127.0.0.1:8089) s'il n'écoute pas déjà.</summary>
    public class ServiceSms : IDisposable
    {
        /// <summary>
        /// This is null when a listener was already there, so Dispose leaves that process alone.
        /// </summary>
        readonly Process _stub;

        public ServiceSms()
        {
            if (Ecoute()) return;
            var dossier = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dossier.FullName, "stubs", "sms", "sms_stub.py"))) dossier = dossier.Parent;
            _stub = Process.Start(new ProcessStartInfo("python3", "stubs/sms/sms_stub.py") { WorkingDirectory = dossier.FullName, UseShellExecute = false });
            // Waits up to 50 × 100 ms, about 5 seconds; if the port never opens, the constructor
            // still returns and the test fails on its first call.
            for (int i = 0; i < 50 && !Ecoute(); i++) Thread.Sleep(100);
        }

        static bool Ecoute()
        {
            // A completed connection means something is listening; the connection is closed at
            // once.
            try { using (new TcpClient("127.0.0.1", 8089)) return true; }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            if (_stub != null) { _stub.Kill(); _stub.Dispose(); }
        }
    }

    public class SmsTests : IClassFixture<ServiceSms>
    {
        // Job 29 : le client du service SMS (point de terminaison de App.config) envoie, relit le statut,
        // et un numéro qui n'a ni 10 ni 11 chiffres revient en PhoneNumberInvalid.
        [Fact]
        public void Job29_EnvoiStatutEtNumeroInvalide()
        {
            var client = new MessagingClient();
            var envoi = client.SimpleSMSsend("514-555-1234", "Rappel de toilettage", Guid.NewGuid());
            Assert.Equal(SMSErrors.NoError, envoi.SMSError);
            Assert.True(envoi.Queued);
            Assert.NotEqual(Guid.Empty, envoi.MessageID);

            var statut = client.GetMessageStatus(envoi.MessageID);
            Assert.Equal(envoi.MessageID, statut.MessageID);
            Assert.True(statut.Queued);

            // 555-1234 has seven digits, unlike the ten in the first number.
            Assert.Equal(SMSErrors.PhoneNumberInvalid, client.SimpleSMSsend("555-1234", "x", Guid.NewGuid()).SMSError);
            client.Close();
        }
    }
}
