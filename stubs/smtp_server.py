#!/usr/bin/python3
"""Stand-in for the mail server that HtmlWeb sends to: Debian's python3-aiosmtpd on
127.0.0.1:587 with STARTTLS and login. It accepts only the login it is given and saves each
message it receives into FOLDER as N.eml. A self-signed certificate is made in FOLDER
(cert.pem) on first start.

    /usr/bin/python3 stubs/smtp_server.py FOLDER LOGIN PASSWORD
"""
import os
import ssl
import subprocess
import sys
import time

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

folder, login, password = sys.argv[1], sys.argv[2].encode(), sys.argv[3].encode()
os.makedirs(folder, exist_ok=True)
cert, key = os.path.join(folder, "cert.pem"), os.path.join(folder, "key.pem")
if not os.path.exists(cert):
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-subj", "/CN=localhost", "-keyout", key, "-out", cert],
                   check=True, capture_output=True)
context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(cert, key)
# Mono's TLS client finds no signature algorithm it shares with OpenSSL 3 at the default level.
context.set_ciphers("DEFAULT:@SECLEVEL=0")


class Saver:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(folder, "%d.eml" % len(os.listdir(folder)))
        with open(name + ".part", "wb") as out:
            out.write(envelope.original_content)
        os.rename(name + ".part", name)
        return "250 Message accepted for delivery"


def authenticate(server, session, envelope, mechanism, auth_data):
    return AuthResult(success=(auth_data.login, auth_data.password) == (login, password), handled=False)


controller = Controller(Saver(), hostname="127.0.0.1", port=587, tls_context=context,
                        require_starttls=True, authenticator=authenticate, auth_require_tls=True)
controller.start()
print("listening on 127.0.0.1:587", flush=True)
try:
    while True:
        time.sleep(3600)
finally:
    controller.stop()
