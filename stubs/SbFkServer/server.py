#!/usr/bin/env python3
"""Stand-in for the tax portal (电子税务局, new-style login) that 005's anti-tamper declaration read
(frmWebUpdateSbFk with WebUpdateSbFkHelper, ribbon 申报反馈) logs into and downloads the taxpayer's
filing data from. Not the customs "single window".

Answers from the taxpayers held in a JSON data file (default: data.json beside this file, or the
file named by SBFK_DATA), plain HTTP on 127.0.0.1 (the program's setting SbFkScheme=http):
  GET  /image.jsp            404 (this is a new-style portal)
  GET  /image.do             captcha picture (PNG, 4 digits); the code is also printed here on stdout
  POST /pre_login            yhm, yhmm (password encrypted with the login page's key), _CodeStr:
                             "1" when the taxpayer, password and captcha are right, else "2"
  GET  /login.html           login page whose submit() carries the one-time zc_yhm / zc_yhmm (key) / zc_qm
  POST /login                nsrsbh, yhm, zc_yhm, zc_yhmm, zc_qm: the redirect ?isSuccess=Y&k1=..&k2= for a
                             taxpayer that passed pre_login with this page's values (yhm = zc_yhm as is, the
                             page's base64users() being empty), else ?isSuccess=N
  GET  /sbzs/ybsbzz/dcdrdzszz?k1=..  the export page of a logged-in taxpayer (GB2312, as the program reads it)
  GET  /login/export?nsrsbh=&swjg_dm=&nf=YYYY   zip of the logged-in taxpayer's declarations of that year
                             (191/<nsrsbh>_<year>.txt, one line each: 报关单号|出口日期|美元金额|商品|状态); 403 otherwise
The password check uses the program's own encryption (WebUpdateSbFkHelper.EncryptPass over
EncryptDecrypt.EnCryptSRC: HMAC-SHA256 with the key part before "~~`", then the last 32 hex digits
of the SHA-256 of that).
Usage: server.py [port]   (default 18590)
"""
import hashlib, hmac, io, json, os, random, secrets, struct, sys, zipfile, zlib
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.environ.get('SBFK_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))
TAXPAYERS = DATA['taxpayers']
PAGE = {'uuid': secrets.token_hex(8), 'key': 'K' + secrets.token_hex(8) + '~~`' + secrets.token_hex(4), 'qm': secrets.token_hex(6)}
STATE = {'captcha': None, 'passed': set(), 'logged': {}}
DIGITS = ['111101101101111', '010110010010111', '111001111100111', '111001111001111', '101101111001001',
          '111100111001111', '111100111101111', '111001010010010', '111101111101111', '111101111001111']


def encrypt_pass(password, key):
    k = [p for p in key.split('~~`') if p][0]
    t = hmac.new(k.encode('utf-8'), password.encode('utf-8'), hashlib.sha256).hexdigest().upper()
    return t + hashlib.sha256(t.encode('utf-8')).hexdigest().upper()[-32:]


def captcha_png(code, scale=6):
    w, h = (len(code) * 4 + 1) * scale, 7 * scale
    rows = []
    for y in range(h):
        row = bytearray([0])
        for x in range(w):
            i, cx, cy = x // scale // 4, x // scale % 4, y // scale - 1
            on = i < len(code) and 0 < cx and 0 <= cy < 5 and DIGITS[int(code[i])][cy * 3 + cx - 1] == '1'
            row += bytes([0, 0, 0]) if on else bytes([255, 255, 255])
        rows.append(bytes(row))

    def chunk(kind, data):
        return struct.pack('>I', len(data)) + kind + data + struct.pack('>I', zlib.crc32(kind + data) & 0xffffffff)
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', w, h, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(b''.join(rows))) + chunk(b'IEND', b''))


def login_page():
    return ('<html><head><script src="login.js"></script><script>\n'
            'function submit() {\n'
            '  document.all("zc_yhm".value=\'%s\');\n'
            '  document.all("zc_yhmm".value=\'%s\');\n'
            '  document.all("zc_qm".value=\'%s\');\n'
            '}\n'
            'function base64users() { }\n'
            'function encryptPress(i) { }\n'
            '</script></head><body><form>纳税人识别号 <input name="yhm"> 密码 <input name="yhmm" type="password">'
            ' 验证码 <input name="_CodeStr"> <img src="image.do"></form></body></html>') % (PAGE['uuid'], PAGE['key'], PAGE['qm'])


def export_zip(nsrsbh, year):
    rows = [d for d in TAXPAYERS[nsrsbh].get('declarations', []) if d['date'][:4] == year]
    text = ''.join('%s|%s|%s|%s|%s\r\n' % (d['bgd_no'], d['date'], d['usd'], d['goods'], d['status']) for d in rows)
    buf = io.BytesIO()
    with zipfile.ZipFile(buf, 'w') as z:
        z.writestr('191/%s_%s.txt' % (nsrsbh, year), text.encode('utf-8'))
    return buf.getvalue()


class Handler(BaseHTTPRequestHandler):
    def reply(self, body, ctype='text/html;charset=UTF-8', status=200):
        body = body.encode('utf-8') if isinstance(body, str) else body
        self.send_response(status)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        if url.path == '/image.do':
            STATE['captcha'] = ''.join(random.choice('0123456789') for _ in range(4))
            print('captcha', STATE['captcha'], flush=True)
            self.reply(captcha_png(STATE['captcha']), 'image/png')
        elif url.path == '/login.html':
            self.reply(login_page())
        elif url.path == '/sbzs/ybsbzz/dcdrdzszz':
            who = STATE['logged'].get(query.get('k1'))
            page = '<html><body>导出导入电子申报数据：%s</body></html>' % TAXPAYERS[who]['name'] if who else '<html><body>请先登录</body></html>'
            self.reply(page.encode('gb2312'), 'text/html;charset=GB2312')
        elif url.path == '/login/export':
            nsrsbh = query.get('nsrsbh', '')
            if nsrsbh not in STATE['logged'].values():
                self.reply('未登录', status=403)
            else:
                self.reply(export_zip(nsrsbh, query.get('nf', '')), 'application/zip')
        else:
            self.send_error(404)

    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8')
        form = {k: v[0] for k, v in parse_qs(raw, keep_blank_values=True).items()}
        path = urlparse(self.path).path
        if path == '/pre_login':
            user = TAXPAYERS.get(form.get('yhm', ''))
            ok = (user is not None and form.get('yhmm') == encrypt_pass(user['password'], PAGE['key'])
                  and STATE['captcha'] is not None and form.get('_CodeStr') == STATE['captcha'])
            STATE['captcha'] = None
            if ok:
                STATE['passed'].add(form['yhm'])
            self.reply('1' if ok else '2')
        elif path == '/login':
            nsrsbh = form.get('nsrsbh', '')
            if (nsrsbh in STATE['passed'] and form.get('yhm') == PAGE['uuid'] and form.get('zc_yhm') == PAGE['uuid'] and form.get('zc_yhmm') == PAGE['key']
                    and form.get('zc_qm') == PAGE['qm']):
                STATE['passed'].discard(nsrsbh)
                k1 = secrets.token_hex(8)
                STATE['logged'][k1] = nsrsbh
                self.reply('/sbzs/ybsbzz/dcdrdzszz?isSuccess=Y&k1=%s&k2=' % k1)
            else:
                self.reply('/sbzs/ybsbzz/dcdrdzszz?isSuccess=N')
        else:
            self.send_error(404)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 18590), Handler).serve_forever()
