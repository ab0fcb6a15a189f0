# Stand-in for the shop web site that Server talks to: answers what it was sent and counts visits in a cookie.
import sys
from http.cookies import SimpleCookie
from http.server import BaseHTTPRequestHandler, HTTPServer


class Shop(BaseHTTPRequestHandler):
    def answer(self, body):
        cookie = SimpleCookie(self.headers.get("Cookie", ""))
        visits = int(cookie["visits"].value) + 1 if "visits" in cookie else 1
        text = f"{self.command} {self.path} {body} visits={visits}".encode()
        self.send_response(200)
        self.send_header("Set-Cookie", f"visits={visits}; Path=/")
        self.send_header("Content-Length", str(len(text)))
        self.end_headers()
        self.wfile.write(text)

    def do_GET(self):
        self.answer("")

    def do_POST(self):
        self.answer(self.rfile.read(int(self.headers["Content-Length"])).decode())


HTTPServer(("127.0.0.1", int(sys.argv[1])), Shop).serve_forever()
