#!/usr/bin/env python3
"""Stand-in for the rotator controller, a device this machine lacks.

It reads the program's commands, one a line, on standard input and answers on standard output;
socat joins both to a pseudo-terminal that the program opens as its serial port. It keeps an
azimuth (0 to 360) and an elevation (0 to 90), and prints each command and its reply on standard error.
"""
import sys

STEP = 3  # degrees that a turn moves for each position query

azimuth, elevation = 0, 0
azimuth_turn, elevation_turn = 0, 0

for line in sys.stdin.buffer:
    command = line.strip().decode('ascii', 'replace')
    reply = ''
    if command == 'C2':
        azimuth = min(360, max(0, azimuth + azimuth_turn))
        elevation = min(90, max(0, elevation + elevation_turn))
        reply = f'+0{azimuth:03d}+0{elevation:03d}\r'
    elif command in ('L', 'R'):
        azimuth_turn = STEP if command == 'R' else -STEP
    elif command in ('U', 'D'):
        elevation_turn = STEP if command == 'U' else -STEP
    elif command == 'S':
        azimuth_turn, elevation_turn = 0, 0
    elif command in ('O', 'F'):
        azimuth = 0 if command == 'O' else 360
    elif command in ('O2', 'F2'):
        elevation = 0 if command == 'O2' else 90
    elif command == 'RST':
        azimuth_turn, elevation_turn = 0, 0
        azimuth, elevation = 0, 0
    print(command, repr(reply) if reply else '', file=sys.stderr, flush=True)
    if reply:
        sys.stdout.write(reply)
        sys.stdout.flush()
