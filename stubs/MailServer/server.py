#!/usr/bin/env python3
"""Stand-in for the service agent's mail server, to which 005's feedback window (帮助 › frmFeedBack) sends
its mail over SMTP with the agent's account (Agent.MailServer, MailUser, MailPassword and MailSender, given
by the login of stubs/BgdDownServer; the port is in the program's App.config, system.net/mailSettings).

A plain SMTP server on 127.0.0.1 (no TLS). EHLO offers AUTH PLAIN and LOGIN; a mail is taken only after
an account of the JSON file {"user": "password"} (default accounts.json beside this file, or the file
named by MAILSERVER_ACCOUNTS) has logged in. Each mail taken is printed: sender, recipients, subject, text.
Usage: server.py [port]   (default 18525)
"""
import base64, email, email.policy, json, os, re, socketserver, sys

ACCOUNTS = os.environ.get('MAILSERVER_ACCOUNTS') or os.path.join(os.path.dirname(__file__), 'accounts.json')


def text(b64):
    return base64.b64decode(b64).decode('utf-8')


class Handler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + '\r\n').encode())

    def read(self):
        line = self.rfile.readline()
        if not line:
            raise EOFError
        return line.decode('utf-8', 'replace').rstrip('\r\n')

    def login(self, user, password):
        self.user = user if json.load(open(ACCOUNTS, encoding='utf-8')).get(user) == password else None
        self.reply('235 authenticated' if self.user else '535 authentication failed')

    def handle(self):
        try:
            self.session()
        except EOFError:
            pass

    def session(self):
        self.user, sender, recipients = None, None, []
        self.reply('220 127.0.0.1 mail stand-in')
        while True:
            line = self.read()
            verb, _, arg = line.partition(' ')
            verb = verb.upper()
            if verb in ('EHLO', 'HELO'):
                self.reply('250-127.0.0.1')
                self.reply('250 AUTH PLAIN LOGIN')
            elif verb == 'AUTH':
                mech, _, initial = arg.partition(' ')
                if mech.upper() == 'PLAIN':
                    if not initial:
                        self.reply('334 ')
                        initial = self.read()
                    _, user, password = text(initial).split('\0')
                    self.login(user, password)
                elif mech.upper() == 'LOGIN':
                    if not initial:
                        self.reply('334 VXNlcm5hbWU6')
                        initial = self.read()
                    self.reply('334 UGFzc3dvcmQ6')
                    self.login(text(initial), text(self.read()))
                else:
                    self.reply('504 unrecognized authentication type')
            elif verb == 'MAIL':
                if not self.user:
                    self.reply('530 authentication required')
                    continue
                sender, recipients = re.search(r'<([^>]*)>', arg).group(1), []
                self.reply('250 ok')
            elif verb == 'RCPT':
                recipients.append(re.search(r'<([^>]*)>', arg).group(1))
                self.reply('250 ok')
            elif verb == 'DATA':
                if sender is None or not recipients:
                    self.reply('503 need MAIL and RCPT first')
                    continue
                self.reply('354 end with <CRLF>.<CRLF>')
                lines = []
                while True:
                    l = self.rfile.readline()
                    if not l:
                        raise EOFError
                    if l.rstrip(b'\r\n') == b'.':
                        break
                    lines.append(l[1:] if l.startswith(b'..') else l)
                mail = email.message_from_bytes(b''.join(lines), policy=email.policy.default)
                body = mail.get_body(('plain', 'html'))
                print('mail from %s to %s: %s' % (sender, ', '.join(recipients), mail['subject']), flush=True)
                print(body.get_content().rstrip() if body else '', flush=True)
                sender, recipients = None, []
                self.reply('250 accepted')
            elif verb == 'RSET':
                sender, recipients = None, []
                self.reply('250 ok')
            elif verb == 'NOOP':
                self.reply('250 ok')
            elif verb == 'QUIT':
                self.reply('221 bye')
                break
            else:
                self.reply('502 command not implemented')


if __name__ == '__main__':
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 18525
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    with socketserver.ThreadingTCPServer(('127.0.0.1', port), Handler) as server:
        print('MailServer listening on 127.0.0.1:%d' % port, flush=True)
        server.serve_forever()
