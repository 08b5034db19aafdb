#!/bin/sh
# Console guard: runs the command given in a private mount namespace with /dev/null bound over
# every /dev/ttyS*, so the GUI's port scan fails on those at once and never opens the console.
exec unshare --mount sh -c 'for t in /dev/ttyS*; do [ -e "$t" ] && mount --bind /dev/null "$t"; done; exec "$@"' guard "$@"
