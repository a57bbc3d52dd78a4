#!/usr/bin/env python3
"""Stand-in for the u-blox GPS receiver (a device, not rebuilt): not product code.

Opens a pseudo-terminal, links its path to the path given on the command line and answers the
UBX messages written to it as a receiver would: a CFG set is kept and answered with ACK-ACK,
a CFG poll (empty payload; 1 byte for CFG-PRT/INF/TM2, 2 for CFG-MSG) is answered with the kept
message and ACK-ACK, CFG-CFG saves/loads/clears the kept settings, CFG-RST reloads the saved ones,
MON-VER is answered with version text. Bytes that are not UBX are ignored.
Prints one line per message received: "UBX <frame hex>" or "ASCII <text>".
Usage: python3 stubs/gps_receiver.py /tmp/gps0
"""
import os
import select
import sys
import time
import tty

KEY_LENGTH = {0x00: 1, 0x02: 1, 0x19: 1, 0x01: 2}     # CFG-PRT, CFG-INF, CFG-TM2 by id; CFG-MSG by class, id
LENGTH = {0x00: 20, 0x01: 8, 0x02: 10, 0x06: 2, 0x07: 20, 0x08: 6, 0x0E: 36, 0x11: 2, 0x13: 4, 0x16: 8,
          0x17: 4, 0x19: 12, 0x1A: 40, 0x1B: 108, 0x23: 40, 0x24: 36}
FACTORY = {
    (0x08, b''): bytes.fromhex('E803 0100 0100'),
    (0x07, b''): bytes.fromhex('40420F00 A0860100 01 00 0000 3200 3403 00000000'),
    (0x16, b''): bytes.fromhex('01 03 03 00 00000000'),
    (0x24, b''): bytes.fromhex('FFFF 00 03 00000000 10270000 05 03 FA00 FA00 6400 2C01 00 00') + bytes(12),
    (0x23, b''): bytes(10) + bytes.fromhex('03 10 07') + bytes(27),
    (0x00, b'\x01'): bytes.fromhex('01 00 0000 D0080000 80250000 0700 0300 0000 0000'),
    (0x00, b'\x03'): bytes.fromhex('03 00 0000 00000000 00000000 0700 0300 0000 0000'),
}
for nmea in range(6):
    FACTORY[(0x01, bytes([0xF0, nmea]))] = bytes([0xF0, nmea, 0, 1, 0, 1, 0, 0])
VERSION = b'5.00    Jan 09 2008 11:00:00'.ljust(30, b'\0') + b'00040005'.ljust(10, b'\0')


def frame(cls, mid, payload):
    body = bytes([cls, mid, len(payload) & 0xFF, len(payload) >> 8]) + payload
    ck_a = ck_b = 0
    for b in body:
        ck_a = (ck_a + b) & 0xFF
        ck_b = (ck_b + ck_a) & 0xFF
    return b'\xB5\x62' + body + bytes([ck_a, ck_b])


class Receiver:
    def __init__(self):
        self.saved = dict(FACTORY)
        self.current = dict(FACTORY)

    def message(self, cls, mid, payload):
        """Returns the bytes the receiver answers to one UBX message."""
        if cls == 0x0A and mid == 0x04:
            return frame(0x0A, 0x04, VERSION)
        if cls != 0x06:
            return b''
        ack = frame(0x05, 0x01, bytes([cls, mid]))
        n = KEY_LENGTH.get(mid, 0)
        key = (mid, payload[:n])
        if len(payload) == n:
            kept = self.current.get(key, payload + bytes(LENGTH.get(mid, n) - n))
            return frame(cls, mid, kept) + ack
        if mid == 0x09:
            clear, save, load = (int.from_bytes(payload[i:i + 4], 'little') for i in (0, 4, 8))
            if clear:
                self.saved = dict(FACTORY)
            if save:
                self.saved = dict(self.current)
            if load:
                self.current = dict(self.saved)
            return ack
        if mid == 0x04:
            self.current = dict(self.saved)
            return b''
        self.current[key] = payload.ljust(LENGTH.get(mid, len(payload)), b'\0')
        return ack


def main(path):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    receiver = Receiver()
    data = b''
    print('ready', path, flush=True)
    while True:
        select.select([master], [], [])
        data += os.read(master, 4096)
        while data:
            start = data.find(b'\xB5\x62')
            text, sep, rest = data.partition(b'\n')
            if start != 0 and sep and (start < 0 or len(text) < start):
                print('ASCII', text.strip(b'\r\0').decode('latin-1'), flush=True)
                data = rest
                continue
            if start < 0 or len(data) < start + 8:
                break
            length = data[start + 4] | data[start + 5] << 8
            if len(data) < start + 8 + length:
                break
            raw, data = data[start:start + 8 + length], data[start + 8 + length:]
            payload = raw[6:-2]
            if frame(raw[2], raw[3], payload) != raw:
                print('BADCHECKSUM', raw.hex(' ').upper(), flush=True)
                continue
            print('UBX', raw.hex(' ').upper(), flush=True)
            reply = receiver.message(raw[2], raw[3], payload)
            time.sleep(len(reply) * 10 / 9600)     # the time the answer takes on a 9600 baud line
            os.write(master, reply)


if __name__ == '__main__':
    main(sys.argv[1])
