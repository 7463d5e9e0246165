# Stand-in for the salon's mail server (mail.selteto.example:587), not the real one.
# A small SMTP server: EHLO/HELO, STARTTLS, AUTH LOGIN/PLAIN, MAIL, RCPT, DATA, RSET, NOOP, QUIT.
# It accepts only the account that sendEmailRecu (src/MainForm.RecuOnglets.cs) logs in with, and writes
# each message it receives to a .eml file in the mailbox folder.
# Usage: python3 serveur_smtp.py [mailbox folder]   (or env SELTETO_MAIL_BOITE; default ./boite)
# Env: SELTETO_MAIL_PORT (587), SELTETO_MAIL_CERT / SELTETO_MAIL_KEY (cert.pem / key.pem beside).
import base64
import os
import socketserver
import ssl
import sys
import time

ICI = os.path.dirname(os.path.abspath(__file__))
BOITE = sys.argv[1] if len(sys.argv) > 1 else os.environ.get("SELTETO_MAIL_BOITE", os.path.join(ICI, "boite"))
PORT = int(os.environ.get("SELTETO_MAIL_PORT", "587"))
CERT = os.environ.get("SELTETO_MAIL_CERT", os.path.join(ICI, "cert.pem"))
CLE = os.environ.get("SELTETO_MAIL_KEY", os.path.join(ICI, "key.pem"))
# The account of sendEmailRecu's NetworkCredential.
COMPTE = ("recu@selteto.example", "<SMTP_PASSWORD>")

contexte = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
contexte.minimum_version = ssl.TLSVersion.TLSv1  # Mono's SmtpClient offers TLS 1.0 only
contexte.set_ciphers("DEFAULT:@SECLEVEL=0")
contexte.load_cert_chain(CERT, CLE)


class Session(socketserver.StreamRequestHandler):
    def dire(self, ligne):
        self.wfile.write((ligne + "\r\n").encode())
        self.wfile.flush()

    def lire(self):
        ligne = self.rfile.readline()
        if not ligne:
            raise EOFError
        return ligne.decode("utf-8", "replace").rstrip("\r\n")

    def handle(self):
        self.tls = False
        self.auth = False
        self.expediteur, self.destinataires = None, []
        self.dire("220 mail.selteto.example ESMTP stand-in")
        try:
            while True:
                ligne = self.lire()
                cmd, _, arg = ligne.partition(" ")
                cmd = cmd.upper()
                if cmd in ("EHLO", "HELO"):
                    self.expediteur, self.destinataires = None, []
                    if cmd == "HELO":
                        self.dire("250 mail.selteto.example")
                    elif self.tls:
                        self.dire("250-mail.selteto.example")
                        self.dire("250 AUTH LOGIN PLAIN")
                    else:
                        self.dire("250-mail.selteto.example")
                        self.dire("250 STARTTLS")
                elif cmd == "STARTTLS" and not self.tls:
                    self.dire("220 Ready to start TLS")
                    self.request = contexte.wrap_socket(self.connection, server_side=True)
                    self.connection = self.request
                    self.rfile = self.request.makefile("rb")
                    self.wfile = self.request.makefile("wb")
                    self.tls = True
                elif cmd == "AUTH" and self.tls:
                    self.authentifier(arg)
                elif cmd == "MAIL" and self.auth:
                    self.expediteur, self.destinataires = arg.partition(":")[2].strip(), []
                    self.dire("250 OK")
                elif cmd == "RCPT" and self.expediteur is not None:
                    self.destinataires.append(arg.partition(":")[2].strip())
                    self.dire("250 OK")
                elif cmd == "DATA" and self.destinataires:
                    self.dire("354 End data with <CR><LF>.<CR><LF>")
                    self.recevoir()
                elif cmd == "RSET":
                    self.expediteur, self.destinataires = None, []
                    self.dire("250 OK")
                elif cmd == "NOOP":
                    self.dire("250 OK")
                elif cmd == "QUIT":
                    self.dire("221 Bye")
                    return
                elif cmd == "AUTH" or (cmd == "MAIL" and not self.tls):
                    self.dire("530 5.7.0 Must issue a STARTTLS command first")
                elif cmd == "MAIL":
                    self.dire("530 5.7.0 Authentication required")
                elif cmd in ("RCPT", "DATA"):
                    self.dire("503 Bad sequence of commands")
                else:
                    self.dire("502 Command not implemented")
        except (EOFError, ConnectionError, ssl.SSLError):
            return

    def authentifier(self, arg):
        methode, _, initial = arg.partition(" ")
        methode = methode.upper()
        if methode == "PLAIN":
            if not initial:
                self.dire("334 ")
                initial = self.lire()
            morceaux = base64.b64decode(initial).decode("utf-8", "replace").split("\0")
            compte = tuple(morceaux[1:3])
        elif methode == "LOGIN":
            if initial:
                nom = base64.b64decode(initial).decode("utf-8", "replace")
            else:
                self.dire("334 VXNlcm5hbWU6")
                nom = base64.b64decode(self.lire()).decode("utf-8", "replace")
            self.dire("334 UGFzc3dvcmQ6")
            compte = (nom, base64.b64decode(self.lire()).decode("utf-8", "replace"))
        else:
            self.dire("504 Unrecognized authentication type")
            return
        self.auth = compte == COMPTE
        self.dire("235 2.7.0 Authentication successful" if self.auth else "535 5.7.8 Authentication credentials invalid")

    def recevoir(self):
        lignes = []
        while True:
            ligne = self.rfile.readline()
            if not ligne:
                raise EOFError
            if ligne.rstrip(b"\r\n") == b".":
                break
            lignes.append(ligne[1:] if ligne.startswith(b"..") else ligne)
        os.makedirs(BOITE, exist_ok=True)
        nom = os.path.join(BOITE, time.strftime("%Y%m%d-%H%M%S-") + "%06d.eml" % (time.time_ns() // 1000 % 1000000))
        with open(nom, "wb") as f:
            f.write(("X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (self.expediteur, ", ".join(self.destinataires))).encode())
            f.write(b"".join(lignes))
        self.expediteur, self.destinataires = None, []
        self.dire("250 OK message stored")


class Serveur(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    with Serveur(("127.0.0.1", PORT), Session) as serveur:
        print("SMTP stand-in on 127.0.0.1:%d, mailbox %s" % (PORT, BOITE), flush=True)
        serveur.serve_forever()
