#!/usr/bin/env python3
# Stand-in for the vendor's remote web services that the client and server programs call through
# C_MainExe.WebService_API: Service1 (GetIP2 = server address by 新海 account, Get_QQs = customer
# service QQ list, Get_DownLoadURL) and ServerRent (ServerRent_GetIP = server address by rented-server
# card). A small SOAP 1.1 endpoint on 127.0.0.1:$WEBSTUB_PORT (8731) answering from data.txt; the
# same service answers both sites (/Service1.asmx, /web2/Service1.asmx, /ServerRent.asmx,
# /web2/ServerRent.asmx), as set in MainSpace.Properties.Settings / C_MainExe.exe.config.
import os, sys, xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

HERE = os.path.dirname(os.path.abspath(__file__))
DATA = os.environ.get('WEBSTUB_DATA', os.path.join(HERE, 'data.txt'))
NS = 'http://tempuri.org/'

def load():
    d = {'account': {}, 'card': {}, 'qqs': '', 'url': {}}
    for line in open(DATA, encoding='utf-8'):
        f = line.rstrip('\n').split('\t')
        if not f[0] or f[0].startswith('#'):
            continue
        if f[0] in ('account', 'card'):
            d[f[0]][f[1]] = (f[2], f[3])
        elif f[0] == 'qqs':
            d['qqs'] = f[1]
        elif f[0] == 'url':
            d['url'][f[1]] = f[2]
    return d

def answer(op, args):
    """returns [(element, text)]: the Result first, then the ref parameters"""
    d = load()
    if op == 'GetIP2':
        user, pwd = args[0], args[1]
        acc = d['account'].get(user)
        if acc is None or acc[0] != pwd:
            return [('GetIP2Result', ''), ('str_Err', '新海账号或密码错误')]
        return [('GetIP2Result', acc[1]), ('str_Err', '')]
    if op == 'ServerRent_GetIP':
        card = d['card'].get(args[0])
        if card is None or card[0] != args[1]:
            return [('ServerRent_GetIPResult', '卡号或密码错误')]
        return [('ServerRent_GetIPResult', card[1])]
    if op == 'Get_QQs':
        return [('Get_QQsResult', d['qqs']), ('str_Err', '' if d['qqs'] else '没有客服QQ')]
    if op == 'Get_DownLoadURL':
        return [('Get_DownLoadURLResult', d['url'].get(args[0], ''))]
    return None

class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        try:
            env = ET.fromstring(body)
            call = next(iter(env.find('{http://schemas.xmlsoap.org/soap/envelope/}Body')))
            op = call.tag.split('}')[-1]
            res = answer(op, [(c.text or '') for c in call])
        except Exception as e:
            res, op = None, str(e)
        if res is None:
            out = ('<soap:Fault><faultcode>soap:Client</faultcode><faultstring>%s</faultstring></soap:Fault>'
                   % escape('无法识别的请求: ' + op))
            status = 500
        else:
            out = '<%sResponse xmlns="%s">%s</%sResponse>' % (
                op, NS, ''.join('<%s>%s</%s>' % (n, escape(v), n) for n, v in res), op)
            status = 200
        data = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                '<soap:Body>%s</soap:Body></soap:Envelope>' % out).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, fmt, *a):
        sys.stderr.write('[WebService] ' + (fmt % a) + '\n')

if __name__ == '__main__':
    ThreadingHTTPServer(('127.0.0.1', int(os.environ.get('WEBSTUB_PORT', '8731'))), Handler).serve_forever()
