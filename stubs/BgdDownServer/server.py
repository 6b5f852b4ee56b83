#!/usr/bin/env python3
"""Stand-in for the server of the declaration-transfer program (005 BgdDown, Global.ServerIp).

Answers from the companies held in a JSON data file (default: data.json beside this file, or the
file named by BGDDOWN_DATA), on 127.0.0.1 only. POST requests carry JSON and get
{"Status", "Msg", "Data"} back (the shape of ValbeRex.API.Result<T>):
  /login {cpcode, token}     the login answer of a company whose token matches
  /company {cpcode, token}   the company's agent record
  /right {token, code}       whether the user may use a menu code (refused when listed under noprivilege)
  /share {token, taxno, cmno} the share-site user of the company
  /devhzxx {token, bill}     device approval lines of a master bill
  /upload, /parse, /operror, /cmcodelog {token, ...}   recorded in memory (uploads, parsed process numbers, errors, sync logs)
GET /contract/stat?SpecifiedYear=Y[Y2]  the company's contracts in the years Y to Y2 as {Success, JsonData}
GET /app/child?...          the share page (plain HTML naming the share user)
Usage: server.py [port]   (default 18580)
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.environ.get('BGDDOWN_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))
COMPANIES = DATA['companies']
RECORDS = {'upload': [], 'parse': [], 'operror': [], 'cmcodelog': []}


def company_of(token):
    for code, c in COMPANIES.items():
        if token in c.get('tokens', []):
            return code, c
    return None, None


def result(status, msg='', data=None):
    return {'Status': status, 'Msg': msg, 'Data': data}


def login(body):
    c = COMPANIES.get(body.get('cpcode'))
    if not c or body.get('token') not in c.get('tokens', []):
        return result(False, '产品编码或登录标记无效')
    return result(True, '', {
        'enterpriseinfo': c['enterpriseinfo'], 'token': body['token'], 'agentinfo': c['agentinfo'],
        'privileinfo': {'PrivilegeVersion': 1, 'pList': c.get('noprivilege', [])},
        'pid': c['pid'], 'cmcode': c['cmcode'], 'cmname': c['cmname'], 'cmno': c.get('cmno', ''),
        'app': c.get('app'), 'fpright': c.get('fpright', 0)})


def post(path, body):
    if path == '/login':
        return login(body)
    code, c = company_of(body.get('token'))
    if not c:
        return result(False, '登录已失效')
    if path == '/company':
        return result(True, '', c['agentinfo']) if body.get('cpcode') == code else result(False, '没有该客户信息')
    if path == '/right':
        denied = any(p['Code'] == body.get('code') for p in c.get('noprivilege', []))
        return result(True, '', not denied)
    if path == '/share':
        share = c.get('share')
        return result(True, '', share) if share else result(False, '未开通报关共享')
    if path == '/devhzxx':
        return result(True, '', c.get('devhzxx', {}).get(body.get('bill'), []))
    if path == '/parse':
        if not any(u['record'].get('ProcNo') == body.get('procno') for u in RECORDS['upload'] if u['company'] == code):
            return result(False, '没有该处理号的上传文件')
    kind = path.strip('/')
    if kind in RECORDS:
        RECORDS[kind].append(dict(body, company=code))
        return result(True, '', True if kind != 'cmcodelog' else len(RECORDS[kind]))
    return None


class Handler(BaseHTTPRequestHandler):
    def reply(self, obj, ctype='application/json;charset=UTF-8'):
        body = obj.encode('utf-8') if isinstance(obj, str) else json.dumps(obj, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', ctype)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        try:
            body = json.loads(raw.decode('utf-8') or '{}')
        except ValueError:
            body = {}
        answer = post(urlparse(self.path).path.rstrip('/') or '/', body if isinstance(body, dict) else {})
        if answer is None:
            self.send_error(404)
        else:
            self.reply(answer)

    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path == '/contract/stat':
            years = query.get('SpecifiedYear', '')
            wanted = {str(y) for y in range(int(years[:4]), int(years[-4:]) + 1)} if years else set()
            rows = [r for c in COMPANIES.values() for r in c.get('contracts', []) if r['AuditDate'][:4] in wanted or not wanted]
            self.reply({'Success': 'true', 'EntityName': 'Contract', 'ErrCode': '', 'ErrMsg': '', 'JsonData': rows})
        elif url.path == '/app/child':
            self.reply('<html><body><h3>报关共享</h3><p>用户 %s（%s）</p></body></html>' % (query.get('userid', ''), query.get('userno', '')), 'text/html;charset=UTF-8')
        else:
            self.send_error(404)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 18580), Handler).serve_forever()
