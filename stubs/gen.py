#!/usr/bin/env python3
# Stand-in for the native library, which can't be had here: writes, to standard output, one C
# export for each DllImport declaration in the given folder's *.cs files, each handing its
# arguments to standin.c. The entry point is EntryPoint where the attribute gives one, else the
# method's name; in Crypt2.cs the #else branch of each #if CHILKAT_MONO is taken. An import that a
# property's get accessor calls with only the handle is marked as a getter.
import glob, os, re, sys

KINDS = {'IntPtr': 'p', 'System.IntPtr': 'p', 'nint': 'p', 'HCkSocketW': 'p', 'string': 's',
         'String': 's', 'int': 'i', 'Int32': 'i', 'System.Int32': 'i', 'bool': 'i', 'uint': 'u',
         'UInt32': 'u', 'System.UInt32': 'u', 'Int64': 'l', 'System.Int64': 'l', 'long': 'l',
         'double': 'd', 'void': 'v'}  # any other type is a delegate: a callback
CTYPES = {'p': 'void*', 'f': 'void*', 's': 'const uint16_t*', 'i': 'int', 'u': 'unsigned int',
          'l': 'int64_t', 'd': 'double', 'v': 'void'}
FIELDS = {'i': '%s', 'u': '%s', 'l': '%s', 'd': '0, %s', 's': '0, 0, %s', 'p': '0, 0, %s', 'f': '0, 0, %s'}
RETURNS = {'p': 'r.p', 'i': '(int)r.n', 'u': '(unsigned int)r.n', 'l': 'r.n', 'd': 'r.d'}
EXTERN = re.compile(r'\bextern\s+(?:static\s+)?([\w.]+)\s+(\w+)\s*\(((?:[^()]|\([^()]*\))*)\)\s*;')
DLLIMPORT = re.compile(r'DllImport\s*\(([^\]]*)\)\s*\]')
GETTER = re.compile(r'(\w+)\s*\(\s*(?:this\.)?m_pObj\s*\)')

print('#include "standin.h"')
done = set()
for path in sorted(glob.glob(os.path.join(sys.argv[1], '*.cs'))):
    text = open(path, encoding='utf-8-sig').read()
    text = re.sub(r'#if CHILKAT_MONO.*?#else(.*?)#endif', r'\1', text, flags=re.S)
    getters = set(GETTER.findall(' '.join(re.findall(r'\bget\s*\{([^}]*)\}', text))))
    start = 0
    for m in EXTERN.finditer(text):
        attrs = DLLIMPORT.findall(text, start, m.start())
        start = m.end()
        entry = re.search(r'EntryPoint\s*=\s*"(\w+)"', attrs[-1]) if attrs else None
        name = entry.group(1) if entry else m.group(2)
        if not attrs or name in done:
            continue
        done.add(name)
        ret = KINDS[m.group(1)]
        params = [re.sub(r'\[[^\]]*\]', '', p).split()[-2] for p in m.group(3).split(',') if p.strip()]
        kinds = [KINDS.get(p, 'f') for p in params]
        decl = ', '.join('%s a%d' % (CTYPES[k], i) for i, k in enumerate(kinds)) or 'void'
        args = ', '.join("{'%s', %s}" % (k, FIELDS[k] % ('a%d' % i)) for i, k in enumerate(kinds))
        get = int(m.group(2) in getters and len(kinds) == 1)
        call = 'sk_call("%s", %d, %s, \'%s\', %d)' % (name, len(kinds), 'v' if kinds else '0', ret, get)
        body = ('Arg v[] = {%s}; ' % args if kinds else '') + \
               ('%s; }' % call if ret == 'v' else 'Ret r = %s; return %s; }' % (call, RETURNS[ret]))
        print('%s %s(%s) { %s' % (CTYPES[ret], name, decl, body))
