// Stand-in for Active Directory, for running/testing here: an LDAP v3 server (npm ldapjs) on 127.0.0.1
// over a small directory file. Simple bind by distinguished name with the entry's password; the root DSE;
// base/one/subtree searches evaluated as AD does (attribute names and string values compared case-insensitively,
// DN values compared as DNs); the in-chain matching rule 1.2.840.113556.1.4.1941 follows the attribute transitively.
// Usage: node server.js <port> [directory.json]
'use strict'

const fs = require('fs')
const path = require('path')
const ldap = require('ldapjs')
const { DN } = require('@ldapjs/dn')
const Attribute = require('@ldapjs/attribute')
const { ExtensibleFilter } = require('@ldapjs/filter')

const IN_CHAIN = '1.2.840.113556.1.4.1941'
const DN_ATTRIBUTES = ['member', 'memberof', 'distinguishedname', 'manager']

const port = parseInt(process.argv[2] || '10389', 10)
const directoryFile = path.resolve(process.argv[3] || path.join(__dirname, 'directory.json'))
const directory = JSON.parse(fs.readFileSync(directoryFile, 'utf8'))

// ldapjs reads a search request's filter by printing it and parsing the text again, and prints an extensible
// match's value as it is, so a value holding ( ) * or \ (a DN such as CN=Doe\, Jane (Contractor),...) fails to parse:
// print it escaped (RFC 4515); the parsed value keeps the escapes, matches() takes them off
ExtensibleFilter.prototype.toString = function () {
  return '(' + (this.attribute || '') + ':' + (this.dnAttributes ? 'dn:' : '') + (this.matchingRule ? this.matchingRule + ':' : '') +
    '=' + String(this.value).replace(/[\\*()\0]/g, function (c) { return '\\' + c.charCodeAt(0).toString(16).padStart(2, '0') }) + ')'
}

function unescapeValue (value) {
  return decodeURIComponent(String(value).replace(/%/g, '%25').replace(/\\([0-9a-fA-F]{2})/g, '%$1'))
}

function normDN (dn) {
  return DN.fromString(String(dn)).toString().toLowerCase()
}

// entries: [{ dn, key (normalised dn), password, attributes: { name: [values] } }]
const entries = directory.entries.map(function (e) {
  const attributes = {}
  Object.keys(e.attributes).forEach(function (name) {
    const v = e.attributes[name]
    attributes[name] = Array.isArray(v) ? v.slice() : [v]
  })
  attributes.distinguishedName = [e.dn]
  return { dn: e.dn, key: normDN(e.dn), password: e.password, attributes: attributes }
})
const byKey = new Map(entries.map(function (e) { return [e.key, e] }))

// memberOf is what AD derives from member; built here the same way
entries.forEach(function (e) {
  (getValues(e, 'member') || []).forEach(function (m) {
    const target = byKey.get(normDN(m))
    if (target) {
      target.attributes.memberOf = (target.attributes.memberOf || []).concat([e.dn])
    }
  })
})

const rootDSE = {
  objectClass: ['top'],
  defaultNamingContext: [directory.base],
  rootDomainNamingContext: [directory.base],
  namingContexts: [directory.base],
  dnsHostName: [directory.dnsHostName || '127.0.0.1'],
  supportedLDAPVersion: ['3'],
  supportedCapabilities: ['1.2.840.113556.1.4.800'],
  isGlobalCatalogReady: ['FALSE']
}

function getValues (entry, attribute) {
  const wanted = String(attribute).toLowerCase()
  const name = Object.keys(entry.attributes).find(function (n) { return n.toLowerCase() === wanted })
  return name === undefined ? undefined : entry.attributes[name]
}

function sameValue (attribute, a, b) {
  if (DN_ATTRIBUTES.indexOf(String(attribute).toLowerCase()) !== -1) {
    try { return normDN(a) === normDN(b) } catch (e) { return false }
  }
  return String(a).toLowerCase() === String(b).toLowerCase()
}

function compare (a, b) {
  if (/^-?\d+$/.test(a) && /^-?\d+$/.test(b)) { return Number(a) - Number(b) }
  const x = String(a).toLowerCase()
  const y = String(b).toLowerCase()
  return x < y ? -1 : (x > y ? 1 : 0)
}

function substringMatch (value, f) {
  let rest = String(value).toLowerCase()
  if (f.initial) {
    const i = f.initial.toLowerCase()
    if (!rest.startsWith(i)) { return false }
    rest = rest.substring(i.length)
  }
  for (const part of f.any || []) {
    const at = rest.indexOf(part.toLowerCase())
    if (at === -1) { return false }
    rest = rest.substring(at + part.length)
  }
  return f.final ? rest.endsWith(f.final.toLowerCase()) : true
}

// Is target reached from entry by following attribute (DN values) transitively?
function inChain (entry, attribute, target, seen) {
  if (seen.has(entry.key)) { return false }
  seen.add(entry.key)
  for (const v of getValues(entry, attribute) || []) {
    if (sameValue('distinguishedName', v, target)) { return true }
    const next = byKey.get(normDN(v))
    if (next && inChain(next, attribute, target, seen)) { return true }
  }
  return false
}

function matches (entry, f) {
  switch (f.type) {
    case 'AndFilter':
      return f.clauses.every(function (c) { return matches(entry, c) })
    case 'OrFilter':
      return f.clauses.some(function (c) { return matches(entry, c) })
    case 'NotFilter':
      return !matches(entry, f.filter)
    case 'PresenceFilter':
      return getValues(entry, f.attribute) !== undefined
    case 'EqualityFilter':
    case 'ApproximateFilter':
      return (getValues(entry, f.attribute) || []).some(function (v) { return sameValue(f.attribute, v, f.value) })
    case 'SubstringFilter':
      return (getValues(entry, f.attribute) || []).some(function (v) { return substringMatch(v, f) })
    case 'GreaterThanEqualsFilter':
      return (getValues(entry, f.attribute) || []).some(function (v) { return compare(v, f.value) >= 0 })
    case 'LessThanEqualsFilter':
      return (getValues(entry, f.attribute) || []).some(function (v) { return compare(v, f.value) <= 0 })
    case 'ExtensibleFilter':
      if (!f.matchingRule) {
        return (getValues(entry, f.attribute) || []).some(function (v) { return sameValue(f.attribute, v, unescapeValue(f.value)) })
      }
      if (f.matchingRule === IN_CHAIN) {
        return inChain(entry, f.attribute, unescapeValue(f.value), new Set())
      }
      throw new ldap.InappropriateMatchingError('unsupported matching rule ' + f.matchingRule)
    default:
      throw new ldap.ProtocolError('unsupported filter ' + f.type)
  }
}

function inScope (entry, baseKey, scope) {
  if (scope === 'base') { return entry.key === baseKey }
  const suffix = ',' + baseKey
  if (!entry.key.endsWith(suffix)) { return scope === 'subtree' && entry.key === baseKey }
  return scope === 'subtree' || entry.key.slice(0, -suffix.length).indexOf(',') === -1
}

// the attributes a search asked for (names compared case-insensitively); none asked or '*' means all
function selectAttributes (attributes, requested) {
  const wanted = requested.map(function (a) { return a.toLowerCase() })
  const all = wanted.length === 0 || wanted.indexOf('*') !== -1
  const copy = {}
  Object.keys(attributes).forEach(function (n) {
    if (all || wanted.indexOf(n.toLowerCase()) !== -1) { copy[n] = attributes[n].slice() }
  })
  return Attribute.fromObject(copy)
}

function sendEntry (res, dn, attributes, requested) {
  res.send(res.createSearchEntry({ dn: dn, attributes: selectAttributes(attributes, requested) }))
}

function isAnonymous (req) {
  const bound = req.connection.ldap.bindDN
  return !bound || bound.toString() === 'cn=anonymous'
}

const server = ldap.createServer()

server.bind('', function (req, res, next) {
  const name = req.dn.toString()
  const entry = byKey.get(name.toLowerCase())
  console.log('bind %s', name)
  if (!entry || entry.password === undefined || entry.password !== req.credentials) {
    console.log('  -> invalidCredentials')
    return next(new ldap.InvalidCredentialsError('80090308: LdapErr: DSID-0C09044E, comment: AcceptSecurityContext error, data 52e'))
  }
  console.log('  -> success')
  res.end()
  return next()
})

server.search('', function (req, res, next) {
  const base = req.baseObject.toString()
  const scope = req.scopeName
  const filter = req.filter.toString()
  console.log('search base="%s" scope=%s filter=%s attributes=%s', base, scope, filter, req.attributes.join(','))

  if (base === '' && scope === 'base') {
    sendEntry(res, '', rootDSE, req.attributes)
    console.log('  -> root DSE')
    res.end()
    return next()
  }
  if (isAnonymous(req)) {
    console.log('  -> operationsError (not bound)')
    return next(new ldap.OperationsError('000004DC: LdapErr: DSID-0C090A5C, comment: In order to perform this operation a successful bind must be completed on the connection.'))
  }

  let baseKey
  try { baseKey = normDN(base) } catch (e) { return next(new ldap.InvalidDnSyntaxError(base)) }
  if (!byKey.has(baseKey)) {
    console.log('  -> noSuchObject')
    return next(new ldap.NoSuchObjectError(base))
  }

  let found = 0
  try {
    for (const entry of entries) {
      if (inScope(entry, baseKey, scope) && matches(entry, req.filter)) {
        sendEntry(res, entry.dn, entry.attributes, req.attributes)
        console.log('  -> %s', entry.dn)
        found++
      }
    }
  } catch (e) {
    return next(e)
  }
  console.log('  -> %d entries', found)
  res.end()
  return next()
})

server.unbind(function (req, res, next) {
  console.log('unbind')
  res.end()
  return next()
})

// a request ldapjs cannot decode (e.g. a base that is no DN) ends that connection only
server.on('error', function (err) {
  console.log('error %s', err.message)
})

server.listen(port, '127.0.0.1', function () {
  console.log('Active Directory stand-in for %s (%d entries) listening at %s', directory.base, entries.length, server.url)
})
