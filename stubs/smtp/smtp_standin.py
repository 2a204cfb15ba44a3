# Stand-in for the mail server that GestioCorreu sends through (smtp.live.com in the desktop app's
# settings): an SMTP server on 127.0.0.1:25 with STARTTLS and AUTH that accepts any login and writes
# each message it receives to a folder, one .eml file each.
#   /usr/bin/python3 smtp_standin.py FOLDER CERT KEY
import os
import ssl
import sys
import time
import uuid

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult


class Carpeta:
    def __init__(self, carpeta):
        self.carpeta = carpeta

    async def handle_DATA(self, server, session, envelope):
        nom = os.path.join(self.carpeta, "%d-%s.eml" % (time.time() * 1000, uuid.uuid4().hex[:8]))
        with open(nom, "wb") as f:
            f.write(b"X-Envelope-To: " + ", ".join(envelope.rcpt_tos).encode() + b"\r\n")
            f.write(envelope.original_content)
        return "250 OK"


def main():
    carpeta, cert, clau = sys.argv[1:4]
    os.makedirs(carpeta, exist_ok=True)
    context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
    context.minimum_version = ssl.TLSVersion.TLSv1
    context.set_ciphers("DEFAULT:@SECLEVEL=0")
    context.load_cert_chain(cert, clau)
    controller = Controller(Carpeta(carpeta), hostname="127.0.0.1", port=25, tls_context=context,
                            authenticator=lambda *args: AuthResult(success=True), auth_require_tls=True)
    controller.start()
    print("SMTP stand-in on 127.0.0.1:25, messages in", carpeta, flush=True)
    try:
        while True:
            time.sleep(3600)
    finally:
        controller.stop()


if __name__ == "__main__":
    main()
