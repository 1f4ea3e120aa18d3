"""Serves a folder read-only to anonymous users over FTP on 127.0.0.1, with Debian's pyftpdlib.

Sessions start in binary mode (TYPE I): Mono's FtpWebRequest asks for SIZE without sending
TYPE first, and pyftpdlib refuses SIZE in ASCII mode.

Usage: /usr/bin/python3 tests/ftpserver.py PORT FOLDER
"""
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class BinaryHandler(FTPHandler):
    def on_login(self, username):
        self._current_type = 'i'


BinaryHandler.authorizer = DummyAuthorizer()
BinaryHandler.authorizer.add_anonymous(sys.argv[2])
FTPServer(("127.0.0.1", int(sys.argv[1])), BinaryHandler).serve_forever()
