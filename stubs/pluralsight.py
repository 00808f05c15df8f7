# Stand-in of Pluralsight's site: serves the pages that Program.cs walks through.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import urlsplit, parse_qs

COURSES = {'selenium-csharp': ('Selenium WebDriver with C#', ['Getting Started', 'Locating Elements']),
           'python-basics': ('Python Fundamentals', ['Introduction', 'Variables'])}

def page(path, query):
    if path == '/id':
        return '<form action=/id/dashboard><input name=Username><input name=Password><button id=login>Sign in</button></form>'
    if path == '/id/dashboard':
        return '''<input id=prism-search-input oninput="document.getElementById('prism-search-results').innerHTML=
'<div><ul><li><a href=/search?q='+encodeURIComponent(value)+'>Search</a></li></ul></div>'"><div id=prism-search-results>'''
    if path == '/search':
        return '<ul id=courses-list>%s</ul>' % ''.join(
            f'<li><div></div><div><div><a href=/course?c={c}>{title}</a></div></div></li>'
            for c, (title, _) in COURSES.items() if query['q'][0].lower() in title.lower())
    c = query['c'][0]
    title, modules = COURSES[c]
    if path == '/course':
        links = ''.join(f'<div><div><div><div></div><div><h3><a href=/player?c={c}&m={m}>{t}</a></h3></div></div></div></div>'
                        for m, t in enumerate(modules))
        return (f'<div id=ps-main><div><div></div><div><section><div></div><div></div><div><main>'
                f'<div style=height:1500px>{title}</div><div><div>{links}</div></div></main></div></section></div></div></div>')
    if path == '/player':
        return f"Playing {modules[int(query['m'][0])]} of {title}"
    raise KeyError(path)

class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        try:
            body = page(url.path, parse_qs(url.query)).encode()
        except (KeyError, IndexError, ValueError):
            return self.send_error(404)
        self.send_response(200)
        self.send_header('Content-Type', 'text/html')
        self.end_headers()
        self.wfile.write(body)

HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
