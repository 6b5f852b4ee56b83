#!/usr/bin/env python3
"""Stand-in for the single-window declaration portal (010 CalsaLia SingleWindowHelper: setting
SingleWindowUrl, default http://127.0.0.1:8020; 003 BgdControl's login address DownloadBgd.LoginUrl).

Answers from the cards, companies and declarations held in a JSON data file (default: data.json
beside this file, or the file named by SINGLEWINDOW_DATA), on 127.0.0.1 only. Requests are posted
forms, answers JSON:
  /login {icCard}                       LoginResultSW of the card's company; sets the session cookie
  /decList/queryDecList {cusIEFlag, updateTime_begin, updateTime_end, entryId, offset, limit}
                                        queryDecBusiResult {total, rows} of the logged-in company's
                                        declarations, updateTime within the dates, paged by offset/limit
  /decData/queryDecData {cusCiqNo}      queryDecDataResult {response{success, message, preDecHeadVo{mainData}}}
  /decRet/queryDecRet {cusCiqNo}        BgdRetResult {code, desc, data}: the declaration's receipts, the
                                        latest one's text as desc ("0" when there are receipts)
Usage: server.py [port]   (default 8020)
"""
import json, os, sys, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

DATA = json.load(open(os.environ.get('SINGLEWINDOW_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))
SESSIONS = {}

LIST_FIELDS = ('cusCiqNo', 'entryId', 'cusIEFlag', 'cusDecStatus', 'cusDecStatusName', 'updateTime')


def declaration(ciq_no, company=None):
    for d in DATA['declarations']:
        if d['cusCiqNo'] == ciq_no and (company is None or d['tradeCode'] == company):
            return d
    return None


def login(form):
    company = DATA['cards'].get(form.get('icCard', ''))
    if not company:
        return {'IsSuccess': False, 'Message': 'IC卡未在单一窗口注册'}, None
    session = uuid.uuid4().hex
    SESSIONS[session] = company
    return {'IsSuccess': True, 'CpCode': company, 'CpName': DATA['companies'][company], 'IcCard': form['icCard'],
            'Message': '登录成功'}, session


def dec_list(company, form):
    begin, end, no = form.get('updateTime_begin', ''), form.get('updateTime_end', ''), form.get('entryId', '')
    rows = [d for d in DATA['declarations'] if d['tradeCode'] == company and d['cusIEFlag'] == form.get('cusIEFlag', 'E')
            and (not begin or d['updateTime'] >= begin) and (not end or d['updateTime'] <= end)
            and (not no or d['entryId'] == no)]
    offset, limit = int(form.get('offset') or 0), int(form.get('limit') or 20)
    return {'total': str(len(rows)), 'rows': [{k: d[k] for k in LIST_FIELDS} for d in rows[offset:offset + limit]]}


def dec_data(company, form):
    d = declaration(form.get('cusCiqNo', ''), company)
    if not d:
        return {'response': {'success': False, 'message': '未找到该报关单'}, 'applyDeclareId': form.get('cusCiqNo')}
    head = {k: v for k, v in d.items() if k not in ('receipts', 'cusIEFlag', 'updateTime')}
    head['ieFlag'] = d['cusIEFlag']
    return {'response': {'success': True, 'message': '', 'preDecHeadVo': {'mainData': head}}, 'applyDeclareId': d['cusCiqNo']}


def dec_ret(form):
    d = declaration(form.get('cusCiqNo', ''))
    if not d or not d.get('receipts'):
        return {'code': '1', 'desc': '未找到该报关单的回执', 'data': []}
    return {'code': '0', 'desc': d['receipts'][-1]['text'], 'data': d['receipts']}


class Handler(BaseHTTPRequestHandler):
    def reply(self, obj, status=200, cookie=None):
        body = json.dumps(obj, ensure_ascii=False).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'application/json;charset=UTF-8')
        self.send_header('Content-Length', str(len(body)))
        if cookie:
            self.send_header('Set-Cookie', 'SWSESSION=%s; Path=/' % cookie)
        self.end_headers()
        self.wfile.write(body)

    def session(self):
        for part in (self.headers.get('Cookie') or '').split(';'):
            name, _, value = part.strip().partition('=')
            if name == 'SWSESSION' and value in SESSIONS:
                return SESSIONS[value]
        return None

    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8')
        form = {k: v[0] for k, v in parse_qs(raw).items()}
        path = self.path.split('?')[0].rstrip('/')
        if path == '/login':
            answer, session = login(form)
            return self.reply(answer, cookie=session)
        if path == '/decRet/queryDecRet':
            return self.reply(dec_ret(form))
        if path not in ('/decList/queryDecList', '/decData/queryDecData'):
            return self.send_error(404)
        company = self.session()
        if not company:
            return self.reply({'message': '未登录或登录已失效'}, 401)
        self.reply(dec_list(company, form) if path == '/decList/queryDecList' else dec_data(company, form))

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8020), Handler).serve_forever()
