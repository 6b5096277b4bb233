#!/usr/bin/env python3
"""Stand-in for NHK's programme API (list, genre, info) and Radiko's weekly programme XML.

The program reaches it unchanged through the http_proxy setting, so each request arrives as
"GET http://host/path?query". Answers are computed from the request and schedule.json beside
this file: its daily programmes are laid on the requested date (NHK) or on the seven days from
today (Radiko). Unknown areas, services, stations and programme ids get 404.
Usage: python3 programme_server.py [PORT]   (default 8080; prints "listening PORT" once ready)
"""
import datetime, json, os, re, sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'schedule.json'), encoding='utf-8') as f:
    DATA = json.load(f)

NHK = re.compile(r'^/v1/pg/(list|genre|info)/(\d{3})/(\w+)/(?:(\d{4})/)?([\w-]+)\.json$')


def at(day, hhmm):
    return datetime.datetime.combine(day, datetime.time(*map(int, hhmm.split(':'))))


def span(day, p):
    """Start and end of p on that day; an end not after the start falls on the next day."""
    ft, to = at(day, p['start']), at(day, p['end'])
    return ft, to if to > ft else to + datetime.timedelta(days=1)


def nhk_programmes(area, code, day):
    """The service's programmes on that day, in the API's JSON form; index i gives the id."""
    service = DATA['nhk'][code]
    result = []
    for i, p in enumerate(service['programs']):
        ft, to = span(day, p)
        result.append({
            'id': day.strftime('%Y%m%d') + '%03d' % i,
            'start_time': ft.strftime('%Y-%m-%dT%H:%M:%S+09:00'),
            'end_time': to.strftime('%Y-%m-%dT%H:%M:%S+09:00'),
            'area': {'id': area, 'name': DATA['areas'][area]},
            'service': {'id': code, 'name': service['name']},
            'title': p['title'],
            'subtitle': p['subtitle'],
            'genres': p['genres'],
        })
    return result


def nhk(kind, area, code, genre, last):
    if area not in DATA['areas'] or code not in DATA['nhk']:
        return None
    if kind == 'info':
        if not re.match(r'^\d{11}$', last):
            return None
        day = datetime.datetime.strptime(last[:8], '%Y%m%d').date()
        index = int(last[8:])
        source = DATA['nhk'][code]['programs']
        if index >= len(source):
            return None
        program = nhk_programmes(area, code, day)[index]
        for key in ('program_url', 'episode_url'):
            if key in source[index]:
                program[key] = source[index][key]
        found = [program]
    else:
        day = datetime.datetime.strptime(last, '%Y-%m-%d').date()
        found = [p for p in nhk_programmes(area, code, day) if kind == 'list' or genre in p['genres']]
    return json.dumps({'list': {code: found}}, ensure_ascii=False), 'application/json; charset=utf-8'


def radiko(station_id):
    if station_id not in DATA['radiko']:
        return None
    station = DATA['radiko'][station_id]
    root = ET.Element('radiko')
    ET.SubElement(root, 'ttl').text = '1800'
    ET.SubElement(root, 'srvtime').text = str(int(datetime.datetime.now().timestamp()))
    st = ET.SubElement(ET.SubElement(root, 'stations'), 'station', id=station_id)
    ET.SubElement(st, 'name').text = station['name']
    scd = ET.SubElement(st, 'scd')
    today = datetime.date.today()
    for n in range(7):
        day = today + datetime.timedelta(days=n)
        progs = ET.SubElement(scd, 'progs')
        ET.SubElement(progs, 'date').text = day.strftime('%Y%m%d')
        for p in station['programs']:
            ft, to = span(day, p)
            prog = ET.SubElement(progs, 'prog', ft=ft.strftime('%Y%m%d%H%M%S'), to=to.strftime('%Y%m%d%H%M%S'),
                                 ftl=ft.strftime('%H%M'), tol=to.strftime('%H%M'), dur=str(int((to - ft).total_seconds())))
            for key in ('title', 'sub_title', 'pfm', 'info', 'url'):
                ET.SubElement(prog, key).text = p[key]
    return ('<?xml version="1.0" encoding="UTF-8"?>' + ET.tostring(root, encoding='unicode'),
            'text/xml; charset=utf-8')


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        answer = None
        try:
            m = NHK.match(url.path)
            if m:
                answer = nhk(*m.groups())
            elif url.path == '/v2/api/program/station/weekly':
                answer = radiko(parse_qs(url.query).get('station_id', [''])[0])
        except ValueError:
            answer = None
        if answer is None:
            self.send_error(404)
            return
        body = answer[0].encode('utf-8')
        self.send_response(200)
        self.send_header('Content-Type', answer[1])
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == '__main__':
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler)
    print('listening %d' % server.server_address[1], flush=True)
    server.serve_forever()
