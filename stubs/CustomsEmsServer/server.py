#!/usr/bin/env python3
"""Stand-in for the customs e-ledger (电子账册) client that 008's download window (frmZcEmsDown)
drives: book lists by declaration date (ems/download) or by record number (ems/search), one book's
header (ems/query) and pages of a book's lines (ems/lines).

Answers JSON posts on 127.0.0.1 from the books of a JSON data file (default: data.json beside this
file, or the file named by CUSTOMS_EMS_DATA). A book's lines are its ImgList, ExgList and CusmatList
in that order; a page is rows beginRow..endRow of them. Headers carry the line counts and the
book's record number (its position in the file, from 1); lines carry the book's SeqNo and EmsNo.
Usage: server.py [port]   (default 18381)
"""
import json, os, sys
from http.server import BaseHTTPRequestHandler, HTTPServer

DATA = json.load(open(os.environ.get('CUSTOMS_EMS_DATA') or os.path.join(os.path.dirname(__file__), 'data.json'), encoding='utf-8'))
BOOKS = DATA['books']
LISTS = ('ImgList', 'ExgList', 'CusmatList')
PAGE = 20


def header(book):
    head = {k: v for k, v in book.items() if k not in LISTS}
    head.update(ImgCount=len(book['ImgList']), ExgCount=len(book['ExgList']), CusMatCount=len(book['CusmatList']),
                RecordRowNo=BOOKS.index(book) + 1)
    return head


def find(req):
    for book in BOOKS:
        if book['SeqNo'] == req.get('seqNo') or book['WorkNo'] == req.get('workNo'):
            return book
    return None


def download(req):
    found = [header(b) for b in BOOKS if req['begin'] <= b['DjDate'][:10] <= req['end']]
    return {'Success': True, 'Message': '', 'List': found}


def search(req):
    after = int(req.get('afterRecNo') or 0)
    page = [{'SeqNo': b['SeqNo'], 'RecordRowNo': i + 1} for i, b in enumerate(BOOKS) if i + 1 > after][:PAGE]
    return {'TotalCount': len(BOOKS), 'REntList': page, 'AfterRecNo': page[-1]['RecordRowNo'] if page else after}


def query(req):
    book = find(req)
    return header(book) if book else None


def lines(req):
    book = find(req)
    reply = {name: [] for name in LISTS}
    if book is None:
        return dict(reply, Count=0, EndRow=0)
    rows = [(name, line) for name in LISTS for line in book[name]]
    begin, end = int(req.get('beginRow') or 0), int(req.get('endRow') or 0)
    for name, line in rows[begin:end]:
        reply[name].append(dict(line, SeqNo=book['SeqNo'], EmsNo=book['EmsNo']))
    count = len(rows[begin:end])
    return dict(reply, Count=count, EndRow=begin + count, BaoShuiStatus=book.get('BaoShuiStatus', ''),
                DipuzhengStatus=book.get('DipuzhengStatus', ''))


ROUTES = {'/ems/download': download, '/ems/search': search, '/ems/query': query, '/ems/lines': lines}


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0)).decode('utf-8')
        route = ROUTES.get(self.path)
        if route is None:
            self.send_error(404)
            return
        reply = json.dumps(route(json.loads(body or '{}')), ensure_ascii=False).encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', 'application/json;charset=UTF-8')
        self.send_header('Content-Length', str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def log_message(self, *args):
        pass


if __name__ == '__main__':
    HTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 18381), Handler).serve_forever()
