#!/usr/bin/env python3
"""Stand-in for the e-port IC card and its local card service (010 CalsaLia CardClient/SpcClient:
setting CardClientWsUrl, default ws://127.0.0.1:8010/ws).

A plain websocket server on 127.0.0.1 (text frames only). Each request is JSON
{"_method", "_id", "args"}; the answer is {"_id", "_method", "_status", "_args": {"Result", "Data", "Error"}}.
  cus-sec_SpcGetCertNo   the certificate number of the inserted card
The inserted card is read from a JSON file {"certNo": "..."} (default: card.json beside this file, or
the file named by CARDDEVICE_DATA); an empty certNo means no card is inserted.
Usage: server.py [port]   (default 8010)
"""
import base64, hashlib, json, os, socketserver, struct, sys

CARD = os.environ.get('CARDDEVICE_DATA') or os.path.join(os.path.dirname(__file__), 'card.json')
GUID = '258EAFA5-E914-47DA-95CA-C5AB0DC85B11'


def answer(request):
    method = request.get('_method')
    if method == 'cus-sec_SpcGetCertNo':
        cert = json.load(open(CARD, encoding='utf-8')).get('certNo')
        args = {'Result': True, 'Data': [cert], 'Error': []} if cert else {'Result': False, 'Data': [], 'Error': ['未检测到IC卡']}
    else:
        args = {'Result': False, 'Data': [], 'Error': ['不支持的方法:%s' % method]}
    return {'_id': request.get('_id'), '_method': method, '_status': '00', '_args': args}


class Handler(socketserver.StreamRequestHandler):
    def send(self, opcode, payload):
        n = len(payload)
        head = bytes([0x80 | opcode, n]) if n < 126 else bytes([0x80 | opcode, 126]) + struct.pack('>H', n) if n < 65536 \
            else bytes([0x80 | opcode, 127]) + struct.pack('>Q', n)
        self.wfile.write(head + payload)

    def handle(self):
        headers = {}
        line = self.rfile.readline()
        while line not in (b'\r\n', b'\n', b''):
            name, _, value = line.decode('latin-1').partition(':')
            headers[name.strip().lower()] = value.strip()
            line = self.rfile.readline()
        accept = base64.b64encode(hashlib.sha1((headers.get('sec-websocket-key', '') + GUID).encode()).digest()).decode()
        self.wfile.write(('HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\nConnection: Upgrade\r\n'
                          'Sec-WebSocket-Accept: %s\r\n\r\n' % accept).encode())
        while True:
            head = self.rfile.read(2)
            if len(head) < 2:
                return
            opcode, n = head[0] & 0x0F, head[1] & 0x7F
            if n == 126:
                n = struct.unpack('>H', self.rfile.read(2))[0]
            elif n == 127:
                n = struct.unpack('>Q', self.rfile.read(8))[0]
            mask = self.rfile.read(4) if head[1] & 0x80 else b'\0\0\0\0'
            payload = bytes(b ^ mask[i % 4] for i, b in enumerate(self.rfile.read(n)))
            if opcode == 8:
                self.send(8, payload[:2])
                return
            if opcode == 9:
                self.send(10, payload)
            elif opcode == 1:
                self.send(1, json.dumps(answer(json.loads(payload.decode('utf-8'))), ensure_ascii=False).encode('utf-8'))


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


if __name__ == '__main__':
    Server(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8010), Handler).serve_forever()
