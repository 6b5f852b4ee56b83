#!/usr/bin/env python3
"""Stand-in for the customs-credit web site (credit.customs.gov.cn/ccppAjax/) that 014 downloads from.

Serves the three company lists held in a JSON data file (default: data.json beside this file, or the
file named by CUSTOMS_CREDIT_DATA) on 127.0.0.1, paged by the curPage/pageSize of the query string,
in the reply shape the 001 models read: responseResult -> responseData -> casePage + list.
Usage: server.py [port]   (default 18080)
"""
import json, math, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlparse, parse_qs

LISTS = {  # action -> (key in the data file, list field of the reply)
    'queryDirectoryList.action': ('directory', 'copInfoResultList'),
    'queryLostcreditList.action': ('lostcredit', 'copInfoResultList'),
    'queryAbnormalCompanyList.action': ('abnormal', 'abnormalCompanyList'),
}
DATA = json.load(open(os.environ.get('CUSTOMS_CREDIT_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get('Content-Length') or 0))
        url = urlparse(self.path)
        action = url.path.rsplit('/', 1)[-1]
        if action not in LISTS:
            self.send_error(404)
            return
        query = {k.rsplit('.', 1)[-1]: v[0] for k, v in parse_qs(url.query).items()}
        page, size = int(query.get('curPage', 1)), int(query.get('pageSize', 10))
        key, field = LISTS[action]
        rows = DATA[key]
        reply = {'responseResult': {'responseCode': 0, 'responseMessage': '', 'responseData': {
            'casePage': {'casePage': page, 'pageSize': size, 'totalPages': max(1, math.ceil(len(rows) / size)), 'totalRecords': len(rows)},
            field: rows[(page - 1) * size: page * size]}}}
        body = json.dumps(reply, ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json;charset=UTF-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 18080), Handler).serve_forever()
