<?php
// Stand-in for the internet that Cron.canConnect asks: the router of `php -S`, answering every
// request that the proxy hands it with 204, as http://google.com/generate_204 does.
http_response_code(204);
