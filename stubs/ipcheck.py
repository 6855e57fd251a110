# Stand-in for the IP check web service, for running the program on this machine:
# listens on 127.0.0.1 at the port given on the command line and answers every GET
# with the caller's address, as it sees it, in plain text.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class IPCheck(BaseHTTPRequestHandler):
    def do_GET(self):
        body = self.client_address[0].encode()
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), IPCheck).serve_forever()
