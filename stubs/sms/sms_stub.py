# Stand-in for the SMS web service of src/WSDL (IMessaging, SOAP 1.1 / basicHttpBinding), not the real one.
# Answers SimpleSMSsend and GetMessageStatus from the request it receives: a number of 10 or 11 digits
# is queued under a new message id, any other number gets SMSError PhoneNumberInvalid; GetMessageStatus
# gives back the message it holds (NotFound otherwise). Other operations get a SOAP fault.
# Usage: python3 stubs/sms/sms_stub.py   (listens on 127.0.0.1:8089, env SELTETO_SMS_PORT)
import os
import re
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(os.environ.get("SELTETO_SMS_PORT", "8089"))
NS = "{http://sms2.cdyne.com}"
messages = {}  # message id -> phone number, message


def reponse(operation, cancelled=False, message_id=uuid.UUID(int=0), queued=False, erreur="NoError"):
    # SMSResponse members in DataContract order (alphabetical).
    return (f'<{operation}Response xmlns="http://sms2.cdyne.com"><{operation}Result>'
            f'<Cancelled>{str(cancelled).lower()}</Cancelled><MessageID>{message_id}</MessageID>'
            f'<Queued>{str(queued).lower()}</Queued><SMSError>{erreur}</SMSError><Sent>false</Sent>'
            f'</{operation}Result></{operation}Response>')


class Service(BaseHTTPRequestHandler):
    def do_POST(self):
        corps = ET.fromstring(self.rfile.read(int(self.headers["Content-Length"])))
        requete = corps.find("{http://schemas.xmlsoap.org/soap/envelope/}Body")[0]
        operation = requete.tag.replace(NS, "")
        code = 200
        if operation == "SimpleSMSsend":
            tel = re.sub(r"\D", "", requete.findtext(NS + "PhoneNumber") or "")
            if len(tel) in (10, 11):
                message_id = uuid.uuid4()
                messages[message_id] = (tel, requete.findtext(NS + "Message"))
                texte = reponse(operation, message_id=message_id, queued=True)
            else:
                texte = reponse(operation, erreur="PhoneNumberInvalid")
        elif operation == "GetMessageStatus":
            message_id = uuid.UUID(requete.findtext(NS + "MessageID"))
            if message_id in messages:
                texte = reponse(operation, message_id=message_id, queued=True)
            else:
                texte = reponse(operation, message_id=message_id, erreur="NotFound")
        else:
            code = 500
            texte = (f'<s:Fault><faultcode>s:Client</faultcode>'
                     f'<faultstring>{operation} is not offered by the stand-in</faultstring></s:Fault>')
        donnees = ('<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>'
                   + texte + '</s:Body></s:Envelope>').encode()
        self.send_response(code)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(donnees)))
        self.end_headers()
        self.wfile.write(donnees)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Service).serve_forever()
