"""Serves a folder read-only to anonymous users over FTP on 127.0.0.1, with Debian's pyftpdlib.

Sessions start in binary mode (TYPE I): Mono's FtpWebRequest asks for SIZE without sending
TYPE first, and pyftpdlib refuses SIZE in ASCII mode.

The reply that opens a RETR transfer (125 or 150) carries the file's size, as vsftpd's and
ProFTPD's do ("(N bytes)."). pyftpdlib's own reply has none, and Mono's FtpWebRequest can then
handle the closing 226 before it hands over the data stream: the response has a length of 0
and WebClient saves an empty file with no error. With the size in that reply, Mono takes the
length from it whichever reply comes first.

Usage: /usr/bin/python3 tests/ftpserver.py PORT FOLDER
"""
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class BinaryHandler(FTPHandler):
    def on_login(self, username):
        self._current_type = 'i'

    def respond(self, resp, *args, **kwargs):
        if resp[:4] in ('125 ', '150 ') and getattr(self, '_retr_size', None) is not None:
            resp = '%s (%d bytes).' % (resp.rstrip('.'), self._retr_size)
        super().respond(resp, *args, **kwargs)

    def push_dtp_data(self, data, isproducer=False, file=None, cmd=None):
        self._retr_size = os.fstat(file.fileno()).st_size if cmd == 'RETR' else None
        try:
            super().push_dtp_data(data, isproducer, file, cmd)
        finally:
            self._retr_size = None


BinaryHandler.authorizer = DummyAuthorizer()
BinaryHandler.authorizer.add_anonymous(sys.argv[2])
FTPServer(("127.0.0.1", int(sys.argv[1])), BinaryHandler).serve_forever()
