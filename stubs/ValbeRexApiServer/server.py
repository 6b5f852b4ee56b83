#!/usr/bin/env python3
"""Stand-in for the ValbeRex platform API that 008 (MainProduct.Evritro) calls: the SSO object
(api/SSO/GetApiObj), the company lookup (api/BaseInfo/GetCompany) and the latest program version
(api/BaseInfo/LatestVersion).

Answers form posts on 127.0.0.1 from the companies and programs of a JSON data file (default:
data.json beside this file, or the file named by VALBEREX_API_DATA), in the platform's reply shape
{"Status": bool, "Msg": str, "Data": ...}. The SSO object is given only for a company's own token.
Usage: server.py [port]   (default 18380)
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

DATA = json.load(open(os.environ.get('VALBEREX_API_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))


def sso(form):
    company = DATA['companies'].get(form.get('cpcode', ''))
    if company is None or company['token'] != form.get('token', ''):
        return False, '企业编码或令牌无效', None
    return True, '', {'CompanyCode': company['agentCode']}


def company(form):
    company = DATA['companies'].get(form.get('cpcode', ''))
    if company is None:
        return False, '企业不存在', None
    return True, '', {'CpName': company['cpName'], 'CpTableName': company['cpTableName']}


def latest_version(form):
    program = DATA['programs'].get(form.get('program', ''))
    if program is None:
        return False, '没有该程序的版本信息', None
    return True, '', {'Version': program['version'], 'Url': program['url']}


ROUTES = {'/api/SSO/GetApiObj': sso, '/api/BaseInfo/GetCompany': company, '/api/BaseInfo/LatestVersion': latest_version}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8')
        route = ROUTES.get(urlparse(self.path).path)
        if route is None:
            self.send_error(404)
            return
        status, msg, data = route({k: v[0] for k, v in parse_qs(body).items()})
        reply = json.dumps({'Status': status, 'Msg': msg, 'Data': data}, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json;charset=UTF-8')
        self.send_header('Content-Length', str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 18380), Handler).serve_forever()
