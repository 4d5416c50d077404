#!/usr/bin/env python3
# Stand-in for a weighbridge indicator (serial device): writes the weight frames of one indicator model,
# as the program's src/BaskoolData_<model>.cs parsers read them, to one end of the pty pair scale.sh makes.
#   scale_writer.py --model PU800 --weight 12340 --port /tmp/ttyScaleA --interval 0.2
# --weight-file F: the weight is re-read from F before every frame (a test changes the weight by rewriting F).
# --dump: print one frame as hex and exit. Models named as tbl_baskool_setting.Name_baskul (case-insensitive).
# TEC1500A3, PU605, PAND9800, PANDPX9800 send binary frames: their setting needs read_binary = true.
# Decimals only where the parser keeps them (DG1800, OMEGADWI3002_1, PAND9800, PANDPX9800: tenths; text fields);
# TEC1500A refuses weights that pack to a '?' byte; PANDPX9800 0..10000.8; CARDINAL -99999..99999.
import argparse, os, sys, termios, time, tty
from decimal import Decimal

STX, CR, LF = b'\x02', b'\r', b'\n'


def text(w):
    return format(Decimal(w), 'f')


def pad(w, width):
    s = text(w)
    s = '-' + s[1:].rjust(width - 1, '0') if s.startswith('-') else s.rjust(width, '0')
    if len(s) != width:
        raise ValueError('weight %s does not fit %d characters' % (s, width))
    return s.encode('ascii')


def whole(w, scale=1):
    v = w * scale
    if v != v.to_integral_value():
        raise ValueError('weight %s has more decimals than this model sends' % w)
    return int(v)


def bcd(n):  # six decimal digits, high nibble first
    if not 0 <= n <= 999999:
        raise ValueError('weight out of range for this model')
    d = [int(c) for c in '%06d' % n]
    return bytes([d[0] << 4 | d[1], d[2] << 4 | d[3], d[4] << 4 | d[5]])


def packed7(n):  # four 7-bit groups, high group first
    if not 0 <= n < 1 << 28:
        raise ValueError('weight out of range for this model')
    return bytes([(n >> s) & 0x7f for s in (21, 14, 7, 0)])


def tec1500a(w):
    g = packed7(whole(w))
    if b'?' in g:
        raise ValueError('weight %s packs to a "?" byte, which this model uses as its marker' % w)
    return b'?' + g + b'?'


def pandpx9800(w):
    t = whole(w, 10)
    lo = max(0, t - 99999)  # the parser adds the last nibble to the five leading digits
    if not 0 <= lo <= 9:
        raise ValueError('weight out of range for this model (0 .. 10000.8)')
    n = t - lo
    d = [int(c) for c in '%05d' % n]
    return b'\xbb' + bytes([d[0] << 4 | d[1], d[2] << 4 | d[3], d[4] << 4 | lo]) + b'\x00\x00\xbb'


def cardinal(w):  # weight field must start with the first '0'; any '-' makes it negative
    n = whole(w)
    if abs(n) > 99999:
        raise ValueError('weight out of range for this model (-99999 .. 99999)')
    return (b'-' if n < 0 else b'') + b'%06d 0' % abs(n) + CR + LF


FRAMES = {
    'VALIZADEH': lambda w: STX + pad(w, 6) + b' GS' + STX,
    'TESLA8000N1': lambda w: STX + pad(w, 6) + b' GS ' + STX,
    'PA3000': lambda w: LF + b'ST' + text(w).encode() + CR + LF,
    'DG1800': lambda w: STX + pad(whole(w, 10), 8) + STX,
    'DEGHAT': lambda w: STX + pad(w, 6) + b' ' * 9 + STX,
    'OMEGADWI700': lambda w: STX + pad(w, 8) + b' ' * 9 + STX,
    'OMEGADWI3002': lambda w: STX + pad(w, 8) + b' ' * 4 + STX,
    'OMEGADWI3002_1': lambda w: STX + pad(whole(w, 10), 8) + STX,
    'HB8210': lambda w: STX + pad(w, 8) + b' ' * 9 + STX,
    'GAMA07': lambda w: CR + pad(w, 6) + b' ' + CR,
    'GAMA07PLUS': lambda w: CR + b'  ' + pad(w, 8) + b'  ' + CR,
    'GAMA07P': lambda w: b'=' + pad(w, 6)[::-1] + b'  =',
    'GAMA07PLUS2': lambda w: b'=' + pad(w, 7)[::-1] + b'=',
    'PU800PLUS': lambda w: b'=' + pad(w, 7)[::-1] + b'=',
    'PU800': lambda w: b'?' + pad(w, 6) + b'?',
    'TEC1500A': tec1500a,
    'TEC1500A2': lambda w: b'P' + (b'-' if w < 0 else b'+') + pad(abs(w), 6) + b'P',
    'TEC1500A3': lambda w: b'\x80' + packed7(whole(w)),
    'TESLA8000': lambda w: CR + pad(w, 7) + b' ' * 10 + CR,
    'TESLA8000N': lambda w: CR + pad(w, 6)[::-1] + b' ' * 5 + CR,
    'ACOM': lambda w: pad(w, 7) + b'kg' + CR + LF,
    'ACOM1': lambda w: b'W' + pad(w, 8) + b'kg' + CR + LF,
    'DAP150': lambda w: b'W' + pad(w, 8) + b' ' * 27 + b'W',
    'MICRON': lambda w: CR + b'  ' + pad(w, 6) + LF,
    'CARDINAL': cardinal,
    'CALLERPOS': lambda w: b'L' + text(w).encode() + b'@' + CR + LF,
    'PU605': lambda w: b'\xbb' + bcd(whole(w)) + b'\xbb',
    'PAND9800': lambda w: b'\xbb' + bcd(whole(w, 10)) + b'\x00\x00\xbb',
    'PANDPX9800': pandpx9800,
}
FRAMES['TYPE01'] = FRAMES['VALIZADEH']


def frame(model, weight):
    try:
        return FRAMES[model.upper().strip()](Decimal(str(weight).strip()))
    except ValueError as e:
        sys.exit('scale_writer: %s: %s' % (model, e))
    except ArithmeticError:
        sys.exit('scale_writer: weight %r is not a number' % weight)


def main():
    ap = argparse.ArgumentParser(description='weighbridge indicator stand-in')
    ap.add_argument('--model', required=True, type=str.upper, choices=sorted(FRAMES))
    ap.add_argument('--weight', default='0')
    ap.add_argument('--weight-file')
    ap.add_argument('--port', default='/tmp/ttyScaleA')
    ap.add_argument('--interval', type=float, default=0.2)
    ap.add_argument('--count', type=int, default=0, help='frames to send, 0 = until stopped')
    ap.add_argument('--dump', action='store_true')
    a = ap.parse_args()
    weight = a.weight
    if a.dump:
        print(frame(a.model, weight).hex())
        return
    fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIOFLUSH)
    sent = 0
    while a.count == 0 or sent < a.count:
        if a.weight_file:
            try:
                with open(a.weight_file) as f:
                    weight = f.read().strip() or weight
            except OSError:
                pass
        os.write(fd, frame(a.model, weight))
        sent += 1
        time.sleep(a.interval)


if __name__ == '__main__':
    main()
