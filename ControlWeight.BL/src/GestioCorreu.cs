/*
 * Sends a plain-text UTF-8 message to eMail naming the user in the subject and body. It goes
 * through the SMTP host from SMTP_HOST on port 25 with SSL, authenticating with the password from
 * SMTP_PASSWORD. Returns false when sending fails.
 */
using System;
using System.Text;
using System.Net.Mail;
using System.Net;
using System.Configuration;

namespace ControlWeight.BL
{
    public class GestioCorreu
    {
        public static bool RecordatoriClauUsuari(string user, string eMail)
        {
            bool bRetorn = true;

            MailMessage mm = new MailMessage();
            // This runs outside the try, so a null, empty or malformed eMail throws to the caller
            // before any mail work is done.
            mm.To.Add(eMail);
            mm.Subject = "Recuperar password : " + user;
            mm.SubjectEncoding = System.Text.Encoding.UTF8;

            mm.Body = "Per recuperar la seva password ha de parlar amb l'Administrador del sistema." + user;
            mm.BodyEncoding = System.Text.Encoding.UTF8;
            mm.IsBodyHtml = false;

            mm.From = new MailAddress("pesatge.avisos@mail.example");

            SmtpClient sc = new SmtpClient(ConfigurationManager.AppSettings["SMTP_HOST"]);
            sc.Port = 25;
            sc.EnableSsl = true; //Agregamos soporte SSL que es el que hace que se pueda enviar correo
            sc.Credentials = new NetworkCredential("pesatge.avisos@mail.example", ConfigurationManager.AppSettings["SMTP_PASSWORD"]);

            try
            {
                sc.Send(mm);
                bRetorn = true;
            }
            catch (Exception)
            {
                bRetorn = false;
            }
            // Both objects are disposed on success and on failure alike, because the catch does
            // not return early.
            mm.Dispose();
            sc.Dispose();
            return bRetorn;
        }
    }
}
