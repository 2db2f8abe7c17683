#!/usr/bin/python3
# Stand-in for the mail server smtp.mailhost.example:587 that Garlavel's SendMail uses: Debian's aiosmtpd on
# 127.0.0.1:587, STARTTLS on a self-signed certificate made here (stubs/start hands it to Mono's store),
# any login accepted, every message kept in the Maildir $GARLAVEL_MAILBOX (default /tmp/garlavel-mailbox, files in new/).
import os, signal, ssl, subprocess
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

d = '/tmp/garlavel-smtp'
os.makedirs(d, exist_ok=True)
crt, key = d + '/cert.pem', d + '/key.pem'
subprocess.run(['openssl', 'req', '-x509', '-newkey', 'rsa:2048', '-nodes', '-days', '30', '-subj', '/CN=smtp.mailhost.example',
                '-addext', 'subjectAltName=DNS:smtp.mailhost.example,IP:127.0.0.1', '-keyout', key, '-out', crt], check=True, capture_output=True)
ctx = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
ctx.load_cert_chain(crt, key)
ctx.minimum_version = ssl.TLSVersion.TLSv1  # Mono's SmtpClient asks for SslProtocols.Default: TLS 1.0 only
ctx.set_ciphers('DEFAULT:@SECLEVEL=0')
c = Controller(Mailbox(os.environ.get('GARLAVEL_MAILBOX', '/tmp/garlavel-mailbox')), hostname='127.0.0.1', port=587,
               tls_context=ctx, authenticator=lambda *a: AuthResult(success=True))
c.start()
signal.pause()
