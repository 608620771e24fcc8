// Stand-in for the outside web services, for machines without the internet or the company network.
// One local HTTP server on 127.0.0.1:
//   /ip     answers the caller's address as plain text (what the global-IP echo service does);
//   /intra  an intranet page: 200, or 401 unless the request carries Basic credentials equal to
//           the id and password given at its start.
// Usage: node web.js PORT [ID PASSWORD]
'use strict';
const http = require('http');

const [port, id, password] = process.argv.slice(2);
const expected = id ? 'Basic ' + Buffer.from(`${id}:${password || ''}`).toString('base64') : null;

http.createServer((req, res) => {
  if (req.url === '/ip') {
    res.writeHead(200, { 'Content-Type': 'text/plain' });
    res.end(req.socket.remoteAddress.replace(/^::ffff:/, '') + '\n');
  } else if (req.url === '/intra') {
    if (expected && req.headers.authorization !== expected) {
      res.writeHead(401, { 'WWW-Authenticate': 'Basic realm="intra"', 'Content-Type': 'text/plain' });
      res.end('401 Unauthorized\n');
    } else {
      res.writeHead(200, { 'Content-Type': 'text/html; charset=utf-8' });
      res.end('<html><body>イントラネット</body></html>\n');
    }
  } else {
    res.writeHead(404);
    res.end();
  }
}).listen(Number(port), '127.0.0.1', () => console.log(`web stand-in on http://127.0.0.1:${port}/`));
