<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:n="urn:oasis:names:specification:ubl:schema:xsd:Invoice-2"
    xmlns:cac="urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2"
    xmlns:cbc="urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2"
    exclude-result-prefixes="n cac cbc">
  <xsl:output method="html" encoding="UTF-8"/>
  <xsl:template match="/n:Invoice">
    <html>
      <head><meta charset="UTF-8"/><title>e-SMM <xsl:value-of select="cbc:ID"/></title></head>
      <body>
        <img style="display:none" src="data:image/png;base64,SMM_FIRMA_LOGOSU"/>
        <h1>Serbest Meslek Makbuzu</h1>
        <p>No: <xsl:value-of select="cbc:ID"/> / Tarih: <xsl:value-of select="cbc:IssueDate"/></p>
        <p>Alıcı: <xsl:value-of select="cac:AccountingCustomerParty/cac:Party/cac:PartyName/cbc:Name"/>
          (<xsl:value-of select="cac:AccountingCustomerParty/cac:Party/cac:PartyIdentification/cbc:ID"/>)</p>
        <p>Tutar: <xsl:value-of select="cac:LegalMonetaryTotal/cbc:PayableAmount"/>
          <xsl:text> </xsl:text><xsl:value-of select="cac:LegalMonetaryTotal/cbc:PayableAmount/@currencyID"/></p>
        <img style="display:Imza" src="data:image/png;base64,SMM_FIRMA_IMZASI"/>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
